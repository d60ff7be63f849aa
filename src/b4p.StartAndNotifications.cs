/*
 * Handles the calculator form's menu, input and notification events. Menu clicks store a numeric
 * shape code in var__main_shapeselected and rebuild the window. The five input boxes a to e record
 * whether each holds a positive number and trigger a recalculation. __main_fitdecimalnumber turns
 * a computed area or perimeter into labelled display text and keeps the raw value for the copy
 * commands. __main_app_start wires the text-change events, clipboard helper and form library
 * before showing the form, and the notification timer posts device details whose streamed reply
 * can add an image to the form.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
namespace Dbasic
{
	public partial class b4p : Form
	{
		/// <summary>
		/// Sets each menu item and label from __main_lang, so the visible texts follow the
		/// currently loaded language. Items that open a dialog get "..." added after translation,
		/// and the version label is built from var__main_versionno without translation.
		/// </summary>
		string __main_updatemenus()
		{
			try
			{
				__main_donemenu.Text = __main_lang("Done");
				__main_mainmenu.Text = __main_lang("Menu");
				__main_circlesmenu.Text = __main_lang("Circles");
				__main_circlemenu.Text = __main_lang("Circle");
				__main_ellipsemenu.Text = __main_lang("Ellipse");
				__main_sectormenu.Text = __main_lang("Sector");
				__main_segmentmenu.Text = __main_lang("Segment");
				__main_ringmenu.Text = __main_lang("Ring");
				__main_ringsectormenu.Text = __main_lang("Ring Sector");
				__main_hyperbolasmenu.Text = __main_lang("Hyperbolas");
				__main_hyperbolamenu.Text = __main_lang("Hyperbola");
				__main_parabolamenu.Text = __main_lang("Parabola");
				__main_cycloidmenu.Text = __main_lang("Cycloid");
				__main_rectanglesmenu.Text = __main_lang("Rectangles");
				__main_squaremenu.Text = __main_lang("Square");
				__main_rectanglemenu.Text = __main_lang("Rectangle");
				__main_parallelogrammenu.Text = __main_lang("Parallelogram");
				__main_trapezoidmenu.Text = __main_lang("Trapezoid");
				__main_trapeziummenu.Text = __main_lang("Trapezium");
				__main_polygonsmenu.Text = __main_lang("Polygons");
				__main_pentagonmenu.Text = __main_lang("Pentagon");
				__main_hexagonmenu.Text = __main_lang("Hexagon");
				__main_octagonmenu.Text = __main_lang("Octagon");
				__main_polygonmenu.Text = __main_lang("Polygon");
				__main_trianglesmenu.Text = __main_lang("Triangles");
				__main_rightmenu.Text = __main_lang("Right");
				__main_acutemenu.Text = __main_lang("Acute");
				__main_obtusemenu.Text = __main_lang("Obtuse");
				__main_runningtotalmenu.Text = __main_lang("Running Total");
				__main_addmenu.Text = __main_lang("Add") + "...";
				__main_subtractmenu.Text = __main_lang("Subtract") + "...";
				__main_clearmenu.Text = __main_lang("Clear");
				__main_showmenu.Text = __main_lang("Show") + "...";
				__main_showformulamenu.Text = __main_lang("Show Formula") + "...";
				__main_copymenu.Text = __main_lang("Copy");
				__main_copyareamenu.Text = __main_lang("Area");
				__main_copyperimetermenu.Text = __main_lang("Perimeter");
				__main_optionsmenu.Text = __main_lang("Options");
				__main_degreesmenu.Text = __main_lang("Degrees");
				__main_radiansmenu.Text = __main_lang("Radians");
				__main_languagemenu.Text = __main_lang("Language") + "...";
				__main_aboutmenu.Text = __main_lang("About") + "...";
				__main_doneaboutmenu.Text = __main_lang("Done");
				__main_sendmenu.Text = __main_lang("Send");
				__main_applabel.Text = "Area Calculator v" + var__main_versionno;
				__main_langlabel.Text = __main_lang("Language") + ":";
				__main_sendlabel.Text = __main_lang("Send us your feedback") + ":";
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_updatemenus");
				return "";
			}
		}

		
		/// <summary>
		/// Shape codes are numeric strings, because __main_fitdecimalnumber parses the code as a
		/// number and labels the perimeter of any code below 2 with "C". This menu selects code 5,
		/// then __main_initializewindow rebuilds the window for it.
		/// </summary>
		string __main_ringsectormenu_click()
		{
			try
			{
				var__main_shapeselected = "5";
				__main_initializewindow();
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_ringsectormenu_click");
				return "";
			}
		}
		
		/// <summary>
		/// Converts degrees to radians by multiplying by the pi constant and then dividing by 180,
		/// turning the value back into a string with the cul culture after each step. For example,
		/// "180" becomes about "565.49" and then about "3.14159". An empty string counts as 0;
		/// unparseable text raises an exception, so the method returns "".
		/// </summary>
		string __main_degtorad(string var__main_tobechanged)
		{
			try
			{
				var__main_tobechanged = ((var__main_tobechanged==""?0:double.Parse(var__main_tobechanged, cul))*3.14159265358979).ToString(cul);
				var__main_tobechanged = ((var__main_tobechanged==""?0:double.Parse(var__main_tobechanged, cul))/180).ToString(cul);
				return var__main_tobechanged;
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_degtorad");
				return "";
			}
		}
		
		/// <summary>
		/// Selects shape code 33 and rebuilds the window.
		/// </summary>
		string __main_polygonmenu_click()
		{
			try
			{
				var__main_shapeselected = "33";
				__main_initializewindow();
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_polygonmenu_click");
				return "";
			}
		}

		
		/// <summary>
		/// Acts only while var__main_bfocus is "true", so text changes that happen while the flag
		/// is off are ignored. The text is accepted only when Other.IsNumber reports "true" and the
		/// parsed value is above zero. For example, "2.5" sets var__main_brecorded and
		/// recalculates, while "0" or "-3" clear the flag and reset the labels through
		/// __main_defaultlabels.
		/// </summary>
		string __main_binputchanged_newevent()
		{
			try
			{
				if (var__main_bfocus.ToLower(cul) != "true")
				{
					return "";
				}
				__main_binput.SelectionStart = __main_binput.SelectionStart;
				if ((Other.IsNumber(__main_binput.Text) == "true" && double.Parse(__main_binput.Text, cul) > 0))
				{
					var__main_brecorded = "true";
					__main_calculateresult();
				}
				else
				{
					var__main_brecorded = "false";
					__main_defaultlabels("false");
				}
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_binputchanged_newevent");
				return "";
			}
		}
		
		/// <summary>
		/// Selects shape code 3, the one code that __main_fitdecimalnumber leaves unchanged when
		/// the trial flag is set.
		/// </summary>
		string __main_segmentmenu_click()
		{
			try
			{
				var__main_shapeselected = "3";
				__main_initializewindow();
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_segmentmenu_click");
				return "";
			}
		}
		
		/// <summary>
		/// Shows the about form before __main_aboutload fills it.
		/// </summary>
		string __main_aboutmenu_click()
		{
			try
			{
				__main_about.show();
				__main_aboutload();
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_aboutmenu_click");
				return "";
			}
		}

		/// <summary>
		/// Unless var__main_ignorelang is "true", stores the chosen value as the current language
		/// and reloads the strings through __main_lang_read.
		/// </summary>
		string __main_langcombobox_selectionchanged(string var__main_index, string var__main_value)
		{
			try
			{
				if (var__main_ignorelang.ToLower(cul) != "true")
				{
					var__main_langselected = var__main_value;
					__main_lang_read(var__main_langselected);
				}
				// The flag is cleared on every call, so setting it to "true" skips exactly the
				// next selection change, such as one made from code.
				var__main_ignorelang = "false";
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_langcombobox_selectionchanged");
				return "";
			}
		}
		
		/// <summary>
		/// Copies var__main_perimeterresult, the undecorated text last stored by
		/// __main_fitdecimalnumber for a perimeter. When the trial flag is set, that text can be
		/// the replacement literal rather than a number.
		/// </summary>
		string __main_copyperimetermenu_click()
		{
			try
			{
				__main_hwclip.SetClipboardData(var__main_perimeterresult);
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_copyperimetermenu_click");
				return "";
			}
		}
		
		/// <summary>
		/// Shows the given text in a message box titled with the translated "Total Area", with a
		/// single OK button and no icon.
		/// </summary>
		string __main_runningtotal(string var__main_tobechanged)
		{
			// The method always returns "".
			try
			{
				MessageBox.Show(var__main_tobechanged, __main_lang("Total Area"), MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_runningtotal");
				return "";
			}
		}
		
		/// <summary>
		/// Builds the labelled result text for an area, or for a perimeter when
		/// var__main_areaperimeter is "true", and stores the undecorated value for copying.
		/// Example: with shape "20", a perimeter of "16" and no trial flag,
		/// var__main_perimeterresult becomes "16" and the result is the translated "P" followed by
		/// " = 16". With shape "1", the same call gives "C" followed by " ≈ 16".
		/// </summary>
		string __main_fitdecimalnumber(string var__main_tobechanged, string var__main_areaperimeter)
		{
			try
			{
				string var__main_answer = "";
				var__main_answer = var__main_tobechanged;
				// With the trial flag set and any shape but code 3, a perimeter is replaced by a
				// fixed literal and an area by the translated "Full Version Only". This happens
				// before the values are stored, so the copy commands receive the replaced text.
				if (var__main_trialversion.ToLower(cul) == "true" && !LCompareEqual(var__main_shapeselected, "3"))
				{
					if (var__main_areaperimeter.ToLower(cul) == "true")
					{
						var__main_answer = "SyreTec.example";
					}
					else
					{
						var__main_answer = __main_lang("Full Version Only");
					}
				}
				// The value is stored before any sign or label is added, so copying yields only
				// the value.
				if (var__main_areaperimeter.ToLower(cul) == "true")
				{
					var__main_perimeterresult = var__main_answer;
				}
				else
				{
					var__main_arearesult = var__main_answer;
				}
				// Only the perimeter of shape code 1 is shown with the approximate sign; every
				// other result uses " = ".
				if ((LCompareEqual(var__main_shapeselected, "1") && var__main_areaperimeter.ToLower(cul) == "true"))
				{
					var__main_answer = " ≈ " + var__main_answer;
				}
				else
				{
					var__main_answer = " = " + var__main_answer;
				}
				if (var__main_areaperimeter.ToLower(cul) == "true")
				{
					// An empty code counts as 0, and a non-numeric code throws, which makes the
					// method return "". Codes below 2, such as 1, get "C"; higher codes, such as
					// 20, get "P".
					if ((var__main_shapeselected==""?0:double.Parse(var__main_shapeselected, cul)) < 2)
					{
						var__main_answer = __main_lang("C") + var__main_answer;
					}
					else
					{
						var__main_answer = __main_lang("P") + var__main_answer;
					}
				}
				else
				{
					var__main_answer = __main_lang("A") + var__main_answer;
				}
				return var__main_answer;
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_fitdecimalnumber");
				return "";
			}
		}

		/// <summary>
		/// Reads the text received by __main_notifyresponse and decides whether to add the
		/// notification image to the form.
		/// </summary>
		string __main_notifyresponse_stream()
		{
			try
			{
				string var__main_newnotifytext = "";
				var__main_newnotifytext = __main_notifyresponse.AsyncString;
				// When the stored text is a single space, the image is added without any
				// comparison. Otherwise it is added only when the received text differs from the
				// stored text, so an unchanged reply adds nothing.
				if (!LCompareEqual(var__main_notifytext, " "))
				{
					if (!CompareEqual(var__main_notifytext, var__main_newnotifytext))
					{
						// Builds a 20 by 20 image at left 215, top 0 inside the container named
						// from "Calc". It then sets its stretch mode, takes its bitmap from entry
						// 25 of var__main_images (a null entry becomes ""), and brings it in front
						// of other controls.
						string strTargetControl = Other.FixRuntimeControlName("Calc", "main").ToLower(cul);
						EnhancedControls.CEnhancedImage obj__main_notificationimage = new EnhancedControls.CEnhancedImage(this);
						obj__main_notificationimage.name = "_" + Other.FixRuntimeControlName("NotificationImage", "main").ToLower(cul);
						obj__main_notificationimage.Left = 215;
						obj__main_notificationimage.Top = 0;
						obj__main_notificationimage.Width = 20;
						obj__main_notificationimage.Height = 20;
						obj__main_notificationimage.BackColor = Color.Beige;
						obj__main_notificationimage.ForeColor = Color.Black;
						((Control)htControls["_"+strTargetControl]).Controls.Add( obj__main_notificationimage );
						// Removing the name first lets a repeated reply replace the earlier entry
						// instead of adding a second one under the same key.
						htControls.Remove(obj__main_notificationimage.name);
						htControls.Add(obj__main_notificationimage.name, obj__main_notificationimage);
						obj__main_notificationimage.AddEvents();
						((EnhancedControls.CEnhancedImage)(this.htControls["__main_notificationimage"])).MyImageMode = "cstretchimage";
						((EnhancedControls.CEnhancedImage)(this.htControls["__main_notificationimage"])).MyBitmap = Other.GetBitmapFromString(((string[])var__main_images)[25] == null?"":((string[])var__main_images)[25]);
						((EnhancedControls.CEnhancedImage)(this.htControls["__main_notificationimage"])).BringToFront();
						var__main_notifylook = "false";
					}
				}
				else
				{
					string strTargetControl = Other.FixRuntimeControlName("Calc", "main").ToLower(cul);
					EnhancedControls.CEnhancedImage obj__main_notificationimage = new EnhancedControls.CEnhancedImage(this);
					obj__main_notificationimage.name = "_" + Other.FixRuntimeControlName("NotificationImage", "main").ToLower(cul);
					obj__main_notificationimage.Left = 215;
					obj__main_notificationimage.Top = 0;
					obj__main_notificationimage.Width = 20;
					obj__main_notificationimage.Height = 20;
					obj__main_notificationimage.BackColor = Color.Beige;
					obj__main_notificationimage.ForeColor = Color.Black;
					((Control)htControls["_"+strTargetControl]).Controls.Add( obj__main_notificationimage );
					htControls.Remove(obj__main_notificationimage.name);
					htControls.Add(obj__main_notificationimage.name, obj__main_notificationimage);
					obj__main_notificationimage.AddEvents();
					((EnhancedControls.CEnhancedImage)(this.htControls["__main_notificationimage"])).MyImageMode = "cstretchimage";
					((EnhancedControls.CEnhancedImage)(this.htControls["__main_notificationimage"])).MyBitmap = Other.GetBitmapFromString(((string[])var__main_images)[25] == null?"":((string[])var__main_images)[25]);
					((EnhancedControls.CEnhancedImage)(this.htControls["__main_notificationimage"])).BringToFront();
					var__main_notifylook = "false";
				}
				// Remembers the received text, so the next reply is compared against it.
				var__main_notifytext = var__main_newnotifytext;
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_notifyresponse_stream");
				return "";
			}
		}
		
		/// <summary>
		/// Selects shape code 41 and rebuilds the window.
		/// </summary>
		string __main_acutemenu_click()
		{
			try
			{
				var__main_shapeselected = "41";
				__main_initializewindow();
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_acutemenu_click");
				return "";
			}
		}
		
		/// <summary>
		/// Switches angle entry to radians by clearing var__main_degselected, then reloads the
		/// interface so it follows the setting.
		/// </summary>
		string __main_radiansmenu_click()
		{
			try
			{
				var__main_degselected = "false";
				__main_loadinterface();
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_radiansmenu_click");
				return "";
			}
		}
		
		/// <summary>
		/// Applies the same acceptance rule as the b box, using var__main_afocus and
		/// var__main_arecorded.
		/// </summary>
		string __main_ainputchanged_newevent()
		{
			try
			{
				if (var__main_afocus.ToLower(cul) != "true")
				{
					return "";
				}
				__main_ainput.SelectionStart = __main_ainput.SelectionStart;
				if ((Other.IsNumber(__main_ainput.Text) == "true" && double.Parse(__main_ainput.Text, cul) > 0))
				{
					var__main_arecorded = "true";
					__main_calculateresult();
				}
				else
				{
					var__main_arecorded = "false";
					__main_defaultlabels("false");
				}
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_ainputchanged_newevent");
				return "";
			}
		}

		/// <summary>
		/// Makes the optional c, d and e boxes visible with their labels: "1" shows c, "2" shows c
		/// and d, and "3" shows all three. Boxes a and b are not touched, and this method only ever
		/// sets Visible to true, so any other value changes nothing on screen.
		/// </summary>
		string __main_showinputs(string var__main_numberofinputs)
		{
			try
			{
				{
					bool matched = false;
					switch(var__main_numberofinputs)
					{
						case "1":
						{
							__main_cinput.Visible = true;
							__main_clabel.Visible = true;
							matched = true;
							break;
						}
						case "2":
						{
							__main_cinput.Visible = true;
							__main_clabel.Visible = true;
							__main_dinput.Visible = true;
							__main_dlabel.Visible = true;
							matched = true;
							break;
						}
						case "3":
						{
							__main_cinput.Visible = true;
							__main_clabel.Visible = true;
							__main_dinput.Visible = true;
							__main_dlabel.Visible = true;
							__main_einput.Visible = true;
							__main_elabel.Visible = true;
							matched = true;
							break;
						}
					}
					if (matched || var__main_numberofinputs != "")
					{
					}
					else
					{
						var__main_numberofinputs = "0";
					}
				}
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_showinputs");
				return "";
			}
		}

		/// <summary>
		/// Shows the given message in the directions label, or the translated "Invalid Input" when
		/// the message is empty, in a fixed colour.
		/// </summary>
		string __main_invalidinput(string var__main_tobechanged)
		{
			try
			{
				__main_directionslabel.ForeColor = Color.FromArgb(-65536);
				if (!LCompareEqual(var__main_tobechanged, ""))
				{
					__main_directionslabel.Text = var__main_tobechanged;
				}
				else
				{
					__main_directionslabel.Text = __main_lang("Invalid Input");
				}
				// Only boxes whose recorded flag is not "true" are emptied, so values already
				// accepted by the text-change handlers stay. For example, with a recorded and b
				// not, only b is cleared.
				if (var__main_arecorded.ToLower(cul) != "true")
				{
					__main_ainput.Text = "";
				}
				if (var__main_brecorded.ToLower(cul) != "true")
				{
					__main_binput.Text = "";
				}
				if (var__main_crecorded.ToLower(cul) != "true")
				{
					__main_cinput.Text = "";
				}
				if (var__main_drecorded.ToLower(cul) != "true")
				{
					__main_dinput.Text = "";
				}
				if (var__main_erecorded.ToLower(cul) != "true")
				{
					__main_einput.Text = "";
				}
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_invalidinput");
				return "";
			}
		}
		
		/// <summary>
		/// Selects shape code 31 and rebuilds the window.
		/// </summary>
		string __main_hexagonmenu_click()
		{
			try
			{
				var__main_shapeselected = "31";
				__main_initializewindow();
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_hexagonmenu_click");
				return "";
			}
		}
		
		/// <summary>
		/// Selects shape code 12 and rebuilds the window.
		/// </summary>
		string __main_cycloidmenu_click()
		{
			try
			{
				var__main_shapeselected = "12";
				__main_initializewindow();
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_cycloidmenu_click");
				return "";
			}
		}
		
		/// <summary>
		/// Applies the same acceptance rule as the b box, using var__main_efocus and
		/// var__main_erecorded.
		/// </summary>
		string __main_einputchanged_newevent()
		{
			try
			{
				if (var__main_efocus.ToLower(cul) != "true")
				{
					return "";
				}
				__main_einput.SelectionStart = __main_einput.SelectionStart;
				if ((Other.IsNumber(__main_einput.Text) == "true" && double.Parse(__main_einput.Text, cul) > 0))
				{
					var__main_erecorded = "true";
					__main_calculateresult();
				}
				else
				{
					var__main_erecorded = "false";
					__main_defaultlabels("false");
				}
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_einputchanged_newevent");
				return "";
			}
		}

		/// <summary>
		/// Sends a form-encoded POST describing the language, version, id, device type and screen
		/// size, then requests the response asynchronously. Each helper object replaces any earlier
		/// one under the same name in htControls and htObjectNames.
		/// </summary>
		string __main_checknotifications()
		{
			try
			{
				string var__main_device = "";
				string var__main_data = "";
				// The previous request is dropped from htObjectNames before a new one is created,
				// so the map does not keep the old object as a key.
				if (htControls["__main_notifyrequest"] != null)
				{
					EnhancedControls.CEnhancedObject.htObjectNames.Remove(htControls["__main_notifyrequest"]);
				}
				__main_notifyrequest = new HTTP.WebRequest("http://www.syretec.example/areacalculator/notifications.php");
				htControls["__main_notifyrequest"] = __main_notifyrequest;
				EnhancedControls.CEnhancedObject.htObjectNames[__main_notifyrequest] = "__main_notifyrequest";
				__main_notifyrequest.Response += new System.EventHandler(EnhancedControls.CEnhancedObject.OnObjectEvent);
				__main_notifyrequest.Method = "POST";
				__main_notifyrequest.ContentType = "application/x-www-form-urlencoded";
				if (htControls["__main_notifystream"] != null)
				{
					EnhancedControls.CEnhancedObject.htObjectNames.Remove(htControls["__main_notifystream"]);
				}
				// The request body is written through this wrapper over the request's stream,
				// before the response is asked for.
				__main_notifystream = new BinaryFile.BinaryFile(__main_notifyrequest.GetStream(), true);
				htControls["__main_notifystream"] = __main_notifystream;
				EnhancedControls.CEnhancedObject.htObjectNames[__main_notifystream] = "__main_notifystream";
				var__main_device = "PC";
				// The device value is "PC" unless cPPC is "true", in which case it is "WM".
				if (cPPC.ToLower(cul) == "true")
				{
					var__main_device = "WM";
				}
				// Values are joined as written, with no encoding. For example, a 240 by 320 screen
				// sends "width=240&height=320".
				var__main_data = "lang=" + var__main_langselected + "&v=" + var__main_versionno + "&id=" + var__main_idno + "&hw=" + var__main_device + "&width=" + screenX.ToString(cul) + "&height=" + screenY.ToString(cul);
				__main_notifystream.WriteBytes(__main_notifystream.StringToBytes(var__main_data));
				if (htControls["__main_notifyresponse"] != null)
				{
					EnhancedControls.CEnhancedObject.htObjectNames.Remove(htControls["__main_notifyresponse"]);
				}
				// The response object and its Stream handler are in place before GetAsyncResponse
				// starts the request.
				__main_notifyresponse = new HTTP.WebResponse();
				htControls["__main_notifyresponse"] = __main_notifyresponse;
				EnhancedControls.CEnhancedObject.htObjectNames[__main_notifyresponse] = "__main_notifyresponse";
				__main_notifyresponse.Stream += new System.EventHandler(EnhancedControls.CEnhancedObject.OnObjectEvent);
				__main_notifyrequest.GetAsyncResponse();
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_checknotifications");
				return "";
			}
		}
		
		/// <summary>
		/// Selects shape code 20 and rebuilds the window.
		/// </summary>
		string __main_squaremenu_click()
		{
			try
			{
				var__main_shapeselected = "20";
				__main_initializewindow();
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_squaremenu_click");
				return "";
			}
		}

		/// <summary>
		/// Starts the notification request, then adds a 32 by 32 logo image at (5, 5) inside the
		/// container named from "About", using entry 24 of var__main_images. Finally it disables
		/// the timer, so each time the timer is enabled this runs only once.
		/// </summary>
		string __main_notifytimer_tick()
		{
			try
			{
				__main_checknotifications();
				string strTargetControl = Other.FixRuntimeControlName("About", "main").ToLower(cul);
				EnhancedControls.CEnhancedImage obj__main_logoaboutimage = new EnhancedControls.CEnhancedImage(this);
				obj__main_logoaboutimage.name = "_" + Other.FixRuntimeControlName("logoAboutImage", "main").ToLower(cul);
				obj__main_logoaboutimage.Left = 5;
				obj__main_logoaboutimage.Top = 5;
				obj__main_logoaboutimage.Width = 32;
				obj__main_logoaboutimage.Height = 32;
				obj__main_logoaboutimage.BackColor = Color.Beige;
				obj__main_logoaboutimage.ForeColor = Color.Black;
				((Control)htControls["_"+strTargetControl]).Controls.Add( obj__main_logoaboutimage );
				htControls.Remove(obj__main_logoaboutimage.name);
				htControls.Add(obj__main_logoaboutimage.name, obj__main_logoaboutimage);
				obj__main_logoaboutimage.AddEvents();
				((EnhancedControls.CEnhancedImage)(this.htControls["__main_logoaboutimage"])).MyImageMode = "cstretchimage";
				((EnhancedControls.CEnhancedImage)(this.htControls["__main_logoaboutimage"])).MyBitmap = Other.GetBitmapFromString(((string[])var__main_images)[24] == null?"":((string[])var__main_images)[24]);
				((EnhancedControls.CEnhancedTimer)(this.htControls["__main_notifytimer"])).Enabled = false;
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_notifytimer_tick");
				return "";
			}
		}
		
		/// <summary>
		/// Selects shape code 1, the only code whose perimeter is shown with the approximate sign.
		/// </summary>
		string __main_ellipsemenu_click()
		{
			try
			{
				var__main_shapeselected = "1";
				__main_initializewindow();
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_ellipsemenu_click");
				return "";
			}
		}
		
		/// <summary>
		/// Selects shape code 22 and rebuilds the window.
		/// </summary>
		string __main_parallelogrammenu_click()
		{
			try
			{
				var__main_shapeselected = "22";
				__main_initializewindow();
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_parallelogrammenu_click");
				return "";
			}
		}
		
		/// <summary>
		/// Saves settings through __main_inisave. If saving throws, the error is reported and the
		/// handler still returns.
		/// </summary>
		string __main_calc_close()
		{
			try
			{
				__main_inisave();
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_calc_close");
				return "";
			}
		}

		/// <summary>
		/// Startup sequence: it wires the five input boxes, creates the clipboard helper, loads the
		/// images and settings, shows the form, and then attaches the form library.
		/// </summary>
		string __main_app_start()
		{
			try
			{
				// Each box a to e is wrapped in a Door.Object. A TextChanged Door.Event on that
				// object is routed to the shared OnObjectEvent handler, and any earlier object
				// under the same name is first removed from htObjectNames.
				if (htControls["__main_ainputobj"] != null)
				{
					EnhancedControls.CEnhancedObject.htObjectNames.Remove(htControls["__main_ainputobj"]);
				}
				__main_ainputobj = new Door.Object(false);
				htControls["__main_ainputobj"] = __main_ainputobj;
				EnhancedControls.CEnhancedObject.htObjectNames[__main_ainputobj] = "__main_ainputobj";
				__main_ainputobj.FromControl(((Control)EnhancedControls.CEnhancedObject.GetControlStringOrRef("main", "aInput")));
				if (htControls["__main_ainputchanged"] != null)
				{
					EnhancedControls.CEnhancedObject.htObjectNames.Remove(htControls["__main_ainputchanged"]);
				}
				__main_ainputchanged = new Door.Event(__main_ainputobj.Value, "TextChanged");
				htControls["__main_ainputchanged"] = __main_ainputchanged;
				EnhancedControls.CEnhancedObject.htObjectNames[__main_ainputchanged] = "__main_ainputchanged";
				__main_ainputchanged.NewEvent += new System.EventHandler(EnhancedControls.CEnhancedObject.OnObjectEvent);
				if (htControls["__main_binputobj"] != null)
				{
					EnhancedControls.CEnhancedObject.htObjectNames.Remove(htControls["__main_binputobj"]);
				}
				__main_binputobj = new Door.Object(false);
				htControls["__main_binputobj"] = __main_binputobj;
				EnhancedControls.CEnhancedObject.htObjectNames[__main_binputobj] = "__main_binputobj";
				__main_binputobj.FromControl(((Control)EnhancedControls.CEnhancedObject.GetControlStringOrRef("main", "bInput")));
				if (htControls["__main_binputchanged"] != null)
				{
					EnhancedControls.CEnhancedObject.htObjectNames.Remove(htControls["__main_binputchanged"]);
				}
				__main_binputchanged = new Door.Event(__main_binputobj.Value, "TextChanged");
				htControls["__main_binputchanged"] = __main_binputchanged;
				EnhancedControls.CEnhancedObject.htObjectNames[__main_binputchanged] = "__main_binputchanged";
				__main_binputchanged.NewEvent += new System.EventHandler(EnhancedControls.CEnhancedObject.OnObjectEvent);
				if (htControls["__main_cinputobj"] != null)
				{
					EnhancedControls.CEnhancedObject.htObjectNames.Remove(htControls["__main_cinputobj"]);
				}
				__main_cinputobj = new Door.Object(false);
				htControls["__main_cinputobj"] = __main_cinputobj;
				EnhancedControls.CEnhancedObject.htObjectNames[__main_cinputobj] = "__main_cinputobj";
				__main_cinputobj.FromControl(((Control)EnhancedControls.CEnhancedObject.GetControlStringOrRef("main", "cInput")));
				if (htControls["__main_cinputchanged"] != null)
				{
					EnhancedControls.CEnhancedObject.htObjectNames.Remove(htControls["__main_cinputchanged"]);
				}
				__main_cinputchanged = new Door.Event(__main_cinputobj.Value, "TextChanged");
				htControls["__main_cinputchanged"] = __main_cinputchanged;
				EnhancedControls.CEnhancedObject.htObjectNames[__main_cinputchanged] = "__main_cinputchanged";
				__main_cinputchanged.NewEvent += new System.EventHandler(EnhancedControls.CEnhancedObject.OnObjectEvent);
				if (htControls["__main_dinputobj"] != null)
				{
					EnhancedControls.CEnhancedObject.htObjectNames.Remove(htControls["__main_dinputobj"]);
				}
				__main_dinputobj = new Door.Object(false);
				htControls["__main_dinputobj"] = __main_dinputobj;
				EnhancedControls.CEnhancedObject.htObjectNames[__main_dinputobj] = "__main_dinputobj";
				__main_dinputobj.FromControl(((Control)EnhancedControls.CEnhancedObject.GetControlStringOrRef("main", "dInput")));
				if (htControls["__main_dinputchanged"] != null)
				{
					EnhancedControls.CEnhancedObject.htObjectNames.Remove(htControls["__main_dinputchanged"]);
				}
				__main_dinputchanged = new Door.Event(__main_dinputobj.Value, "TextChanged");
				htControls["__main_dinputchanged"] = __main_dinputchanged;
				EnhancedControls.CEnhancedObject.htObjectNames[__main_dinputchanged] = "__main_dinputchanged";
				__main_dinputchanged.NewEvent += new System.EventHandler(EnhancedControls.CEnhancedObject.OnObjectEvent);
				if (htControls["__main_einputobj"] != null)
				{
					EnhancedControls.CEnhancedObject.htObjectNames.Remove(htControls["__main_einputobj"]);
				}
				__main_einputobj = new Door.Object(false);
				htControls["__main_einputobj"] = __main_einputobj;
				EnhancedControls.CEnhancedObject.htObjectNames[__main_einputobj] = "__main_einputobj";
				__main_einputobj.FromControl(((Control)EnhancedControls.CEnhancedObject.GetControlStringOrRef("main", "eInput")));
				if (htControls["__main_einputchanged"] != null)
				{
					EnhancedControls.CEnhancedObject.htObjectNames.Remove(htControls["__main_einputchanged"]);
				}
				__main_einputchanged = new Door.Event(__main_einputobj.Value, "TextChanged");
				htControls["__main_einputchanged"] = __main_einputchanged;
				EnhancedControls.CEnhancedObject.htObjectNames[__main_einputchanged] = "__main_einputchanged";
				__main_einputchanged.NewEvent += new System.EventHandler(EnhancedControls.CEnhancedObject.OnObjectEvent);
				if (htControls["__main_hwclip"] != null)
				{
					EnhancedControls.CEnhancedObject.htObjectNames.Remove(htControls["__main_hwclip"]);
				}
				// This helper is what __main_copyperimetermenu_click uses to place text on the
				// clipboard.
				__main_hwclip = new System.Hardware();
				htControls["__main_hwclip"] = __main_hwclip;
				EnhancedControls.CEnhancedObject.htObjectNames[__main_hwclip] = "__main_hwclip";
				// Images and saved settings are loaded before the form is shown and input a gets
				// focus.
				__main_populate_images();
				__main_iniread();
				// Places the right edge image 10 pixels in from the screen width.
				__main_rightedgeimage.Left = screenX-10;
				__main_calc.show();
				__main_ainput.Focus();
				if (htControls["__main_flb"] != null)
				{
					EnhancedControls.CEnhancedObject.htObjectNames.Remove(htControls["__main_flb"]);
				}
				// The form library is attached to the Calc form after it is shown, and its Resize
				// event goes to the shared handler.
				__main_flb = new FormLib.FormLib(((Form)EnhancedControls.CEnhancedObject.GetControlStringOrRef("main", "Calc")), this);
				htControls["__main_flb"] = __main_flb;
				EnhancedControls.CEnhancedObject.htObjectNames[__main_flb] = "__main_flb";
				__main_flb.Resize += new System.EventHandler(EnhancedControls.CEnhancedObject.OnObjectEvent);
				// Registers an empty list under the name built from "langFiles", replacing any
				// list stored under that key.
				ArrayList arrc_langFiles = new ArrayList();
				string strTargetControl = Other.FixRuntimeControlName("langFiles", "main").ToLower(cul);
				htControls.Remove("_"+strTargetControl);
				htControls.Add("_"+strTargetControl,arrc_langFiles);
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_app_start");
				return "";
			}
		}
		
		/// <summary>
		/// Closes mainForm when it is set; otherwise it ends the program through CloseProgram.
		/// </summary>
		string __main_donemenu_click()
		{
			try
			{
				if (this.mainForm!=null)
				{
					this.mainForm.Close();
				}
				else
				{
					CloseProgram();
				}
				return "";
			}
			catch(Exception exc)
			{
				ShowError(exc, "__main_donemenu_click");
				return "";
			}
		}
	}
}
