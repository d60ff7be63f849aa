/*
 * Builds the whole interface in one pass. It first fills htSubs with every named handler, wrapped
 * in a delegate, and then sets the screen size and icon. It then creates two forms with their
 * labels, text boxes, combo box, images and nested menus. Each control gets a name, position,
 * size, colors and font. It is attached to its parent, either a form's Controls collection or a
 * parent menu named by string, and registered in htControls under its own name. Menu parents are
 * created and registered before their children, so every name passed to AddToObject already exists
 * in htControls when it is used.
 */
namespace Dbasic
{
    public partial class b4p
    {
        /// <summary>
        /// Every field this method assigns is set here and nowhere else in this file. The method
        /// only adds entries to htSubs and htControls and never clears them, so calling it a second
        /// time would add every key again.
        /// </summary>
        private void initialize ()
        {

			// Each key is the exact name of the method it wraps, such as "__main_request_response"
			// for __main_request_response, so a handler can be looked up by name string. The
			// delegate wrapper (del0, del1 or del2) must have a signature compatible with the
			// method, or the construction does not compile. Every key in this list is distinct, so
			// each new entry needs a name not used above. The handlers are only stored here;
			// nothing in this method invokes any of them.
			htSubs.Add ( "__main_request_response", new del0 (__main_request_response));
			htSubs.Add ( "__main_notifyrequest_response", new del0 (__main_notifyrequest_response));
			// Each leaf menu item built further down has a matching "_click" key in this list. The
			// key is the menu's name plus "_click", so "__main_subtractmenu" pairs with this one.
			// Group menus such as Circles, Rectangles or Options and the four items whose text is
			// "-" have no key.
			htSubs.Add ( "__main_subtractmenu_click", new del0 (__main_subtractmenu_click));
			// Focus keys follow the same pattern: the name of one of the five input boxes built
			// below, plus "_gotfocus". Here it is "__main_einput" with that suffix. If an input
			// box is renamed, its key must be renamed too, or the two stop sharing a prefix.
			htSubs.Add ( "__main_einput_gotfocus", new del0 (__main_einput_gotfocus));
			htSubs.Add ( "__main_octagonmenu_click", new del0 (__main_octagonmenu_click));
			htSubs.Add ( "__main_addmenu_click", new del0 (__main_addmenu_click));
			htSubs.Add ( "__main_parabolamenu_click", new del0 (__main_parabolamenu_click));
			htSubs.Add ( "__main_loadinterface", new del0 (__main_loadinterface));
			htSubs.Add ( "__main_ringmenu_click", new del0 (__main_ringmenu_click));
			htSubs.Add ( "__main_circlemenu_click", new del0 (__main_circlemenu_click));
			// This entry uses del1, not del0, so its method has a different signature from the
			// plain event handlers. The del1 wrapper is used for ten entries: radtodeg,
			// angletoolarge, invalidinput, showinputs, runningtotal, degtorad, lang, lang_read,
			// defaultlabels and replacesendchars.
			htSubs.Add ( "__main_radtodeg", new del1 (__main_radtodeg));
			htSubs.Add ( "__main_binput_gotfocus", new del0 (__main_binput_gotfocus));
			htSubs.Add ( "__main_cinput_gotfocus", new del0 (__main_cinput_gotfocus));
			// Entries without an event suffix, such as loadcombobox, iniread, inisave and
			// calculateresult, are registered exactly like event handlers. The table makes no
			// distinction between the two kinds.
			htSubs.Add ( "__main_loadcombobox", new del0 (__main_loadcombobox));
			htSubs.Add ( "__main_degreesmenu_click", new del0 (__main_degreesmenu_click));
			htSubs.Add ( "__main_iniread", new del0 (__main_iniread));
			htSubs.Add ( "__main_angletoolarge", new del1 (__main_angletoolarge));
			htSubs.Add ( "__main_copyareamenu_click", new del0 (__main_copyareamenu_click));
			htSubs.Add ( "__main_hyperbolamenu_click", new del0 (__main_hyperbolamenu_click));
			htSubs.Add ( "__main_showformula", new del0 (__main_showformula));
			htSubs.Add ( "__main_inisave", new del0 (__main_inisave));
			htSubs.Add ( "__main_calculateresult", new del0 (__main_calculateresult));
			htSubs.Add ( "__main_donemenu_click", new del0 (__main_donemenu_click));
			// app_start sits in the middle of the list. The order of Add calls does not matter for
			// lookups by key.
			htSubs.Add ( "__main_app_start", new del0 (__main_app_start));
			htSubs.Add ( "__main_calc_close", new del0 (__main_calc_close));
			htSubs.Add ( "__main_parallelogrammenu_click", new del0 (__main_parallelogrammenu_click));
			htSubs.Add ( "__main_ellipsemenu_click", new del0 (__main_ellipsemenu_click));
			htSubs.Add ( "__main_notifytimer_tick", new del0 (__main_notifytimer_tick));
			htSubs.Add ( "__main_squaremenu_click", new del0 (__main_squaremenu_click));
			htSubs.Add ( "__main_checknotifications", new del0 (__main_checknotifications));
			// This is one of five "_inputchanged_newevent" keys, one for each letter from a to e.
			// Their prefixes are "__main_ainputchanged" through "__main_einputchanged", not the
			// names of the input boxes, which end in "input" with no "changed".
			htSubs.Add ( "__main_einputchanged_newevent", new del0 (__main_einputchanged_newevent));
			htSubs.Add ( "__main_cycloidmenu_click", new del0 (__main_cycloidmenu_click));
			htSubs.Add ( "__main_hexagonmenu_click", new del0 (__main_hexagonmenu_click));
			htSubs.Add ( "__main_invalidinput", new del1 (__main_invalidinput));
			htSubs.Add ( "__main_showinputs", new del1 (__main_showinputs));
			htSubs.Add ( "__main_ainputchanged_newevent", new del0 (__main_ainputchanged_newevent));
			htSubs.Add ( "__main_radiansmenu_click", new del0 (__main_radiansmenu_click));
			htSubs.Add ( "__main_acutemenu_click", new del0 (__main_acutemenu_click));
			htSubs.Add ( "__main_notifyresponse_stream", new del0 (__main_notifyresponse_stream));
			// Only three entries use del2: fitdecimalnumber here and the two "_selectionchanged"
			// handlers. All three share a signature different from del0 and del1.
			htSubs.Add ( "__main_fitdecimalnumber", new del2 (__main_fitdecimalnumber));
			htSubs.Add ( "__main_runningtotal", new del1 (__main_runningtotal));
			htSubs.Add ( "__main_copyperimetermenu_click", new del0 (__main_copyperimetermenu_click));
			// The prefix "__main_langcombobox" matches the combo box created on the About form
			// below. That combo box calls AddEvents after it is registered.
			htSubs.Add ( "__main_langcombobox_selectionchanged", new del2 (__main_langcombobox_selectionchanged));
			htSubs.Add ( "__main_aboutmenu_click", new del0 (__main_aboutmenu_click));
			htSubs.Add ( "__main_segmentmenu_click", new del0 (__main_segmentmenu_click));
			htSubs.Add ( "__main_binputchanged_newevent", new del0 (__main_binputchanged_newevent));
			htSubs.Add ( "__main_polygonmenu_click", new del0 (__main_polygonmenu_click));
			htSubs.Add ( "__main_degtorad", new del1 (__main_degtorad));
			htSubs.Add ( "__main_ringsectormenu_click", new del0 (__main_ringsectormenu_click));
			htSubs.Add ( "__main_updatemenus", new del0 (__main_updatemenus));
			htSubs.Add ( "__main_clearwindow", new del0 (__main_clearwindow));
			htSubs.Add ( "__main_ainput_gotfocus", new del0 (__main_ainput_gotfocus));
			htSubs.Add ( "__main_obtusemenu_click", new del0 (__main_obtusemenu_click));
			htSubs.Add ( "__main_showmenu_click", new del0 (__main_showmenu_click));
			htSubs.Add ( "__main_cinputchanged_newevent", new del0 (__main_cinputchanged_newevent));
			htSubs.Add ( "__main_flb_resize", new del0 (__main_flb_resize));
			htSubs.Add ( "__main_trapeziummenu_click", new del0 (__main_trapeziummenu_click));
			htSubs.Add ( "__main_pentagonmenu_click", new del0 (__main_pentagonmenu_click));
			htSubs.Add ( "__main_response_stream", new del0 (__main_response_stream));
			htSubs.Add ( "__main_initializewindow", new del0 (__main_initializewindow));
			// lang and lang_read both use del1, as do defaultlabels and replacesendchars further
			// down.
			htSubs.Add ( "__main_lang", new del1 (__main_lang));
			htSubs.Add ( "__main_populate_shapes", new del0 (__main_populate_shapes));
			htSubs.Add ( "__main_shapepicker_selectionchanged", new del2 (__main_shapepicker_selectionchanged));
			htSubs.Add ( "__main_dinput_gotfocus", new del0 (__main_dinput_gotfocus));
			htSubs.Add ( "__main_doneaboutmenu_click", new del0 (__main_doneaboutmenu_click));
			htSubs.Add ( "__main_populate_images", new del0 (__main_populate_images));
			htSubs.Add ( "__main_rectanglemenu_click", new del0 (__main_rectanglemenu_click));
			htSubs.Add ( "__main_rightmenu_click", new del0 (__main_rightmenu_click));
			htSubs.Add ( "__main_sendmenu_click", new del0 (__main_sendmenu_click));
			htSubs.Add ( "__main_lang_read", new del1 (__main_lang_read));
			htSubs.Add ( "__main_trapezoidmenu_click", new del0 (__main_trapezoidmenu_click));
			htSubs.Add ( "__main_defaultlabels", new del1 (__main_defaultlabels));
			htSubs.Add ( "__main_showformulamenu_click", new del0 (__main_showformulamenu_click));
			htSubs.Add ( "__main_sectormenu_click", new del0 (__main_sectormenu_click));
			htSubs.Add ( "__main_languagemenu_click", new del0 (__main_languagemenu_click));
			htSubs.Add ( "__main_aboutload", new del0 (__main_aboutload));
			htSubs.Add ( "__main_replacesendchars", new del1 (__main_replacesendchars));
			htSubs.Add ( "__main_dinputchanged_newevent", new del0 (__main_dinputchanged_newevent));
			// This is the last handler entry. The table is complete before any control is
			// constructed or any AddEvents call is made below.
			htSubs.Add ( "__main_clearmenu_click", new del0 (__main_clearmenu_click));


            // These are the screen dimensions for the application. For comparison, the lowest
            // control on the calculator form, __main_urllabel, ends at 245 + 20 = 265, which is
            // inside the 268 set here.
            screenX = 238;
            screenY = 268;
            // This is only a file name with no folder part.
            icon = "areacalculator.ico";

			//----------------------------
			// __main_about
			//----------------------------
			__main_about = new Dbasic.EnhancedControls.CEnhancedForm(this);
			// The name must be set before htControls.Add, because the key is read back from .name.
			// Menus later find this form by this exact string through AddToObject("__main_about").
			__main_about.name = "__main_about" ;
			__main_about.Text = "About" ;
			// Colors are packed 32-bit ARGB integers. With a full alpha byte the sign bit is set,
			// so opaque colors appear as negative ints. Every label on this form reuses this same
			// value as its BackColor.
			__main_about.BackColor = System.Drawing.Color.FromArgb (-2302756) ;
			// The fill runs after BackColor is assigned, so the brush takes the new color. It
			// paints a rectangle from 0,0 using the form's Width and Height as they are at this
			// moment.
			__main_about.graphics.FillRectangle(new System.Drawing.SolidBrush(
							__main_about.BackColor), 0,0 , __main_about.Width, __main_about.Height);
			// The form is registered in htControls but is not added to any Controls collection.
			// Child controls are attached to it through __main_about.Controls, and menus through
			// its name string.
			__main_about.AddEvents();
			htControls.Add (__main_about.name, __main_about);

			//----------------------------
			// __main_notifylabel
			//----------------------------
			__main_notifylabel = new Dbasic.EnhancedControls.CEnhancedLabel(this);
			__main_notifylabel.name = "__main_notifylabel" ;
			__main_notifylabel.Left = 10 ;
			__main_notifylabel.Top = 145 ;
			__main_notifylabel.Width = 220 ;
			__main_notifylabel.Height = 70 ;
			// This label starts with empty text, and nothing in this method fills it. At Top 145
			// and Height 70 it covers y from 145 to 215, the tallest label on the form.
			__main_notifylabel.Text = "" ;
			__main_notifylabel.BackColor = System.Drawing.Color.FromArgb (-2302756) ;
			__main_notifylabel.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_notifylabel.Enabled = true ;
			__main_notifylabel.Visible = true ;
			// Transparent is set even though BackColor already matches the form's color, so the
			// label blends in whichever of the two the control uses.
			__main_notifylabel.Transparent = true ;
			// Only the size changes here. The new Font copies the current family name and style
			// and sets 9 points, the default unit for this Font constructor.
			__main_notifylabel.Font = new System.Drawing.Font(__main_notifylabel.Font.Name, 9, __main_notifylabel.Font.Style) ;
			// Attaching to __main_about.Controls is what puts this label on the About form. The
			// position and size were assigned before it is attached.
			__main_about.Controls.Add(__main_notifylabel) ;
			htControls.Add (__main_notifylabel.name, __main_notifylabel);

			//----------------------------
			// __main_notificationslabel
			//----------------------------
			__main_notificationslabel = new Dbasic.EnhancedControls.CEnhancedLabel(this);
			__main_notificationslabel.name = "__main_notificationslabel" ;
			__main_notificationslabel.Left = 10 ;
			// The heading sits at y 128 to 148, just above the notify label that starts at 145.
			__main_notificationslabel.Top = 128 ;
			__main_notificationslabel.Width = 220 ;
			__main_notificationslabel.Height = 20 ;
			__main_notificationslabel.Text = "Notifications:" ;
			__main_notificationslabel.BackColor = System.Drawing.Color.FromArgb (-2302756) ;
			__main_notificationslabel.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_notificationslabel.Enabled = true ;
			__main_notificationslabel.Visible = true ;
			__main_notificationslabel.Transparent = true ;
			__main_notificationslabel.Font = new System.Drawing.Font(__main_notificationslabel.Font.Name, 9, __main_notificationslabel.Font.Style) ;
			__main_about.Controls.Add(__main_notificationslabel) ;
			htControls.Add (__main_notificationslabel.name, __main_notificationslabel);

			//----------------------------
			// __main_applabel
			//----------------------------
			__main_applabel = new Dbasic.EnhancedControls.CEnhancedLabel(this);
			__main_applabel.name = "__main_applabel" ;
			// The title label spans x from 45 to 210 and y from 5 to 20. The link label below
			// starts at Top 20, directly under it.
			__main_applabel.Left = 45 ;
			__main_applabel.Top = 5 ;
			__main_applabel.Width = 165 ;
			__main_applabel.Height = 15 ;
			// The text ends in "v", and this method appends nothing after it.
			__main_applabel.Text = "Area Calculator v" ;
			__main_applabel.BackColor = System.Drawing.Color.FromArgb (-2302756) ;
			__main_applabel.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_applabel.Enabled = true ;
			__main_applabel.Visible = true ;
			__main_applabel.Transparent = true ;
			__main_applabel.Font = new System.Drawing.Font(__main_applabel.Font.Name, 9, __main_applabel.Font.Style) ;
			__main_about.Controls.Add(__main_applabel) ;
			htControls.Add (__main_applabel.name, __main_applabel);

			//----------------------------
			// __main_urlaboutlabel
			//----------------------------
			__main_urlaboutlabel = new Dbasic.EnhancedControls.CEnhancedLabel(this);
			__main_urlaboutlabel.name = "__main_urlaboutlabel" ;
			__main_urlaboutlabel.Left = 45 ;
			// Top 20 equals the title's Top 5 plus its Height 15, so the two labels stack with no
			// gap.
			__main_urlaboutlabel.Top = 20 ;
			__main_urlaboutlabel.Width = 165 ;
			__main_urlaboutlabel.Height = 15 ;
			__main_urlaboutlabel.Text = "www.shapetools.example" ;
			__main_urlaboutlabel.BackColor = System.Drawing.Color.FromArgb (-2302756) ;
			// The foreground differs from the -16777216 (0xFF000000, opaque black) that the other
			// labels use. Here -16776961 is -16777216 + 255, which is 0xFF0000FF: full alpha and
			// full blue.
			__main_urlaboutlabel.ForeColor = System.Drawing.Color.FromArgb (-16776961) ;
			__main_urlaboutlabel.Enabled = true ;
			__main_urlaboutlabel.Visible = true ;
			__main_urlaboutlabel.Transparent = true ;
			__main_urlaboutlabel.Font = new System.Drawing.Font(__main_urlaboutlabel.Font.Name, 9, __main_urlaboutlabel.Font.Style) ;
			__main_about.Controls.Add(__main_urlaboutlabel) ;
			htControls.Add (__main_urlaboutlabel.name, __main_urlaboutlabel);

			//----------------------------
			// __main_langlabel
			//----------------------------
			__main_langlabel = new Dbasic.EnhancedControls.CEnhancedLabel(this);
			__main_langlabel.name = "__main_langlabel" ;
			// The language label spans x from 10 to 120, and the combo box begins at Left 120,
			// right where the label ends.
			__main_langlabel.Left = 10 ;
			__main_langlabel.Top = 40 ;
			__main_langlabel.Width = 110 ;
			__main_langlabel.Height = 20 ;
			__main_langlabel.Text = "Language:" ;
			__main_langlabel.BackColor = System.Drawing.Color.FromArgb (-2302756) ;
			__main_langlabel.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_langlabel.Enabled = true ;
			__main_langlabel.Visible = true ;
			__main_langlabel.Transparent = true ;
			__main_langlabel.Font = new System.Drawing.Font(__main_langlabel.Font.Name, 9, __main_langlabel.Font.Style) ;
			__main_about.Controls.Add(__main_langlabel) ;
			htControls.Add (__main_langlabel.name, __main_langlabel);

			//----------------------------
			// __main_sendlabel
			//----------------------------
			__main_sendlabel = new Dbasic.EnhancedControls.CEnhancedLabel(this);
			__main_sendlabel.name = "__main_sendlabel" ;
			__main_sendlabel.Left = 10 ;
			// This prompt sits at y 63 to 83, and the feedback text box starts at Top 83 directly
			// below it.
			__main_sendlabel.Top = 63 ;
			// The width of 420 is stored as given.
			__main_sendlabel.Width = 420 ;
			__main_sendlabel.Height = 20 ;
			__main_sendlabel.Text = "Send us your feedback:" ;
			__main_sendlabel.BackColor = System.Drawing.Color.FromArgb (-2302756) ;
			__main_sendlabel.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_sendlabel.Enabled = true ;
			__main_sendlabel.Visible = true ;
			__main_sendlabel.Transparent = true ;
			__main_sendlabel.Font = new System.Drawing.Font(__main_sendlabel.Font.Name, 9, __main_sendlabel.Font.Style) ;
			__main_about.Controls.Add(__main_sendlabel) ;
			htControls.Add (__main_sendlabel.name, __main_sendlabel);

			//----------------------------
			// __main_sendtextbox
			//----------------------------
			__main_sendtextbox = new Dbasic.EnhancedControls.CEnhancedTextBox(this);
			__main_sendtextbox.name = "__main_sendtextbox" ;
			__main_sendtextbox.Left = 10 ;
			__main_sendtextbox.Top = 83 ;
			__main_sendtextbox.Width = 220 ;
			__main_sendtextbox.Text = "" ;
			// -1 has all 32 bits set, 0xFFFFFFFF, which is opaque white. Every text box and the
			// combo box use it as background.
			__main_sendtextbox.BackColor = System.Drawing.Color.FromArgb (-1) ;
			__main_sendtextbox.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_sendtextbox.Enabled = true ;
			__main_sendtextbox.Visible = true ;
			// For text boxes, Height is assigned after Visible, later than for labels. The final
			// value is 40 either way.
			__main_sendtextbox.Height = 40 ;
			__main_sendtextbox.Font = new System.Drawing.Font(__main_sendtextbox.Font.Name, 9, __main_sendtextbox.Font.Style) ;
			// multiline is true only for this box, which is paired with Height 40. The five input
			// boxes on the calculator form set it to false with Height 22.
			__main_sendtextbox.multiline = true ;
			// On text boxes, AddEvents runs before the box is added to its form. No label in this
			// method calls AddEvents; forms, text boxes, images, menus and the combo box do.
			__main_sendtextbox.AddEvents();
			__main_about.Controls.Add(__main_sendtextbox) ;
			htControls.Add (__main_sendtextbox.name, __main_sendtextbox);

			//----------------------------
			// __main_langcombobox
			//----------------------------
			__main_langcombobox = new Dbasic.EnhancedControls.CEnhancedCombo(this);
			__main_langcombobox.name = "__main_langcombobox" ;
			__main_langcombobox.Left = 120 ;
			// Top 38 is 2 above the label's 40, and Height 22 is 2 more than the label's 20, so
			// the taller combo box is roughly centered on the label row.
			__main_langcombobox.Top = 38 ;
			__main_langcombobox.Width = 110 ;
			__main_langcombobox.Height = 22 ;
			__main_langcombobox.Text = "" ;
			__main_langcombobox.BackColor = System.Drawing.Color.FromArgb (-1) ;
			__main_langcombobox.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_langcombobox.Enabled = true ;
			__main_langcombobox.Visible = true ;
			__main_langcombobox.Font = new System.Drawing.Font(__main_langcombobox.Font.Name, 9, __main_langcombobox.Font.Style) ;
			__main_about.Controls.Add(__main_langcombobox) ;
			htControls.Add (__main_langcombobox.name, __main_langcombobox);
			// Here AddEvents comes after both Controls.Add and htControls.Add, the reverse of the
			// text box order above. Both orders appear in this method.
			__main_langcombobox.AddEvents();

			//----------------------------
			// __main_doneaboutmenu
			//----------------------------
			__main_doneaboutmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_doneaboutmenu.name = "__main_doneaboutmenu" ;
			// This "Done" item belongs to the About form. The calculator form has its own separate
			// "Done" menu with a different name and click key.
			__main_doneaboutmenu.Text = "Done" ;
			__main_doneaboutmenu.Enabled = true ;
			__main_doneaboutmenu.Checked = false ;
			// The parent is named by string, not by reference. "__main_about" must match the name
			// assigned to the form exactly, and that form is already created and registered at
			// this point.
			__main_doneaboutmenu.AddToObject("__main_about");
			__main_doneaboutmenu.AddEvents();
			htControls.Add (__main_doneaboutmenu.name, __main_doneaboutmenu);

			//----------------------------
			// __main_sendmenu
			//----------------------------
			__main_sendmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_sendmenu.name = "__main_sendmenu" ;
			__main_sendmenu.Text = "Send" ;
			__main_sendmenu.Enabled = true ;
			__main_sendmenu.Checked = false ;
			__main_sendmenu.AddToObject("__main_about");
			// AddEvents is called after AddToObject, which is the order used for every menu in
			// this method.
			__main_sendmenu.AddEvents();
			htControls.Add (__main_sendmenu.name, __main_sendmenu);

			//----------------------------
			// __main_calc
			//----------------------------
			__main_calc = new Dbasic.EnhancedControls.CEnhancedForm(this);
			__main_calc.name = "__main_calc" ;
			__main_calc.Text = "Area Calculator" ;
			// The calculator form uses -5264741. Every label and image attached to it repeats this
			// value as its BackColor.
			__main_calc.BackColor = System.Drawing.Color.FromArgb (-5264741) ;
			__main_calc.graphics.FillRectangle(new System.Drawing.SolidBrush(
							__main_calc.BackColor), 0,0 , __main_calc.Width, __main_calc.Height);
			__main_calc.AddEvents();
			htControls.Add (__main_calc.name, __main_calc);

			//----------------------------
			// __main_rightedgeimage
			//----------------------------
			__main_rightedgeimage = new Dbasic.EnhancedControls.CEnhancedImage(this);
			__main_rightedgeimage.name = "__main_rightedgeimage" ;
			// This strip covers x from 230 to 240 and y from 120 to 170. The shape image ends at x
			// 115 + 114 = 229 and y 20 + 100 = 120, so the strip starts just right of and just
			// below that image's corner.
			__main_rightedgeimage.Left = 230 ;
			__main_rightedgeimage.Top = 120 ;
			__main_rightedgeimage.Width = 10 ;
			__main_rightedgeimage.Height = 50 ;
			__main_rightedgeimage.BackColor = System.Drawing.Color.FromArgb (-5264741) ;
			__main_rightedgeimage.Enabled = true ;
			__main_rightedgeimage.Visible = true ;
			// The mode is passed as the string "cStretchImage". No image file is loaded into any
			// image control in this method.
			__main_rightedgeimage.MyImageMode = "cStretchImage" ;
			__main_rightedgeimage.AddEvents();
			__main_calc.Controls.Add(__main_rightedgeimage) ;
			htControls.Add (__main_rightedgeimage.name, __main_rightedgeimage);

			//----------------------------
			// __main_urllabel
			//----------------------------
			__main_urllabel = new Dbasic.EnhancedControls.CEnhancedLabel(this);
			__main_urllabel.name = "__main_urllabel" ;
			// This link label spans x from 40 to 210. At Top 245 it sits directly under the logo,
			// which ends at 195 + 50 = 245.
			__main_urllabel.Left = 40 ;
			__main_urllabel.Top = 245 ;
			__main_urllabel.Width = 170 ;
			__main_urllabel.Height = 20 ;
			__main_urllabel.Text = "www.shapetools.example" ;
			__main_urllabel.BackColor = System.Drawing.Color.FromArgb (-5264741) ;
			__main_urllabel.ForeColor = System.Drawing.Color.FromArgb (-16776961) ;
			__main_urllabel.Enabled = true ;
			__main_urllabel.Visible = true ;
			__main_urllabel.Transparent = true ;
			// At 11 points this is the largest font set in this method. The result and directions
			// labels use 10, and the rest use 9.
			__main_urllabel.Font = new System.Drawing.Font(__main_urllabel.Font.Name, 11, __main_urllabel.Font.Style) ;
			__main_calc.Controls.Add(__main_urllabel) ;
			htControls.Add (__main_urllabel.name, __main_urllabel);

			//----------------------------
			// __main_logoimage
			//----------------------------
			__main_logoimage = new Dbasic.EnhancedControls.CEnhancedImage(this);
			__main_logoimage.name = "__main_logoimage" ;
			// The logo covers x from 45 to 195 and y from 195 to 245, below the result rows, which
			// end at 152 + 20 = 172.
			__main_logoimage.Left = 45 ;
			__main_logoimage.Top = 195 ;
			__main_logoimage.Width = 150 ;
			__main_logoimage.Height = 50 ;
			__main_logoimage.BackColor = System.Drawing.Color.FromArgb (-5264741) ;
			__main_logoimage.Enabled = true ;
			__main_logoimage.Visible = true ;
			__main_logoimage.MyImageMode = "cStretchImage" ;
			__main_logoimage.AddEvents();
			__main_calc.Controls.Add(__main_logoimage) ;
			htControls.Add (__main_logoimage.name, __main_logoimage);

			//----------------------------
			// __main_deglabel
			//----------------------------
			__main_deglabel = new Dbasic.EnhancedControls.CEnhancedLabel(this);
			__main_deglabel.name = "__main_deglabel" ;
			// Left 85 is the input column's Left 20 plus its Width 60 plus a 5-pixel gap. Top 92
			// matches the c row, so this unit label sits right beside __main_cinput.
			__main_deglabel.Left = 85 ;
			__main_deglabel.Top = 92 ;
			__main_deglabel.Width = 30 ;
			__main_deglabel.Height = 20 ;
			// "deg" is only the initial text. The Degrees and Radians menu items have their own
			// click keys.
			__main_deglabel.Text = "deg" ;
			__main_deglabel.BackColor = System.Drawing.Color.FromArgb (-5264741) ;
			__main_deglabel.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_deglabel.Enabled = true ;
			__main_deglabel.Visible = true ;
			__main_deglabel.Transparent = true ;
			__main_deglabel.Font = new System.Drawing.Font(__main_deglabel.Font.Name, 9, __main_deglabel.Font.Style) ;
			__main_calc.Controls.Add(__main_deglabel) ;
			htControls.Add (__main_deglabel.name, __main_deglabel);

			//----------------------------
			// __main_arealabel
			//----------------------------
			__main_arealabel = new Dbasic.EnhancedControls.CEnhancedLabel(this);
			__main_arealabel.name = "__main_arealabel" ;
			// The area result shares the d row (Top 122) and the perimeter result shares the e row
			// (Top 152). Both start at x 85, just past the input boxes that end at 80.
			__main_arealabel.Left = 85 ;
			__main_arealabel.Top = 122 ;
			__main_arealabel.Width = 555 ;
			__main_arealabel.Height = 20 ;
			__main_arealabel.Text = "Area =" ;
			__main_arealabel.BackColor = System.Drawing.Color.FromArgb (-5264741) ;
			__main_arealabel.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_arealabel.Enabled = true ;
			__main_arealabel.Visible = true ;
			__main_arealabel.Transparent = true ;
			// The two result labels and the directions label use 10 points, one size above the
			// input labels.
			__main_arealabel.Font = new System.Drawing.Font(__main_arealabel.Font.Name, 10, __main_arealabel.Font.Style) ;
			__main_calc.Controls.Add(__main_arealabel) ;
			htControls.Add (__main_arealabel.name, __main_arealabel);

			//----------------------------
			// __main_perimeterlabel
			//----------------------------
			__main_perimeterlabel = new Dbasic.EnhancedControls.CEnhancedLabel(this);
			__main_perimeterlabel.name = "__main_perimeterlabel" ;
			__main_perimeterlabel.Left = 85 ;
			__main_perimeterlabel.Top = 152 ;
			__main_perimeterlabel.Width = 555 ;
			__main_perimeterlabel.Height = 20 ;
			__main_perimeterlabel.Text = "Perimeter =" ;
			__main_perimeterlabel.BackColor = System.Drawing.Color.FromArgb (-5264741) ;
			__main_perimeterlabel.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_perimeterlabel.Enabled = true ;
			__main_perimeterlabel.Visible = true ;
			__main_perimeterlabel.Transparent = true ;
			__main_perimeterlabel.Font = new System.Drawing.Font(__main_perimeterlabel.Font.Name, 10, __main_perimeterlabel.Font.Style) ;
			__main_calc.Controls.Add(__main_perimeterlabel) ;
			htControls.Add (__main_perimeterlabel.name, __main_perimeterlabel);

			//----------------------------
			// __main_directionslabel
			//----------------------------
			__main_directionslabel = new Dbasic.EnhancedControls.CEnhancedLabel(this);
			__main_directionslabel.name = "__main_directionslabel" ;
			// At Top 0 the directions line sits above the first input row, which starts at Top 30.
			__main_directionslabel.Left = 5 ;
			__main_directionslabel.Top = 0 ;
			__main_directionslabel.Width = 555 ;
			__main_directionslabel.Height = 20 ;
			__main_directionslabel.Text = "Directions" ;
			__main_directionslabel.BackColor = System.Drawing.Color.FromArgb (-5264741) ;
			__main_directionslabel.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_directionslabel.Enabled = true ;
			__main_directionslabel.Visible = true ;
			__main_directionslabel.Transparent = true ;
			__main_directionslabel.Font = new System.Drawing.Font(__main_directionslabel.Font.Name, 10, __main_directionslabel.Font.Style) ;
			__main_calc.Controls.Add(__main_directionslabel) ;
			htControls.Add (__main_directionslabel.name, __main_directionslabel);

			//----------------------------
			// __main_elabel
			//----------------------------
			__main_elabel = new Dbasic.EnhancedControls.CEnhancedLabel(this);
			// The letter labels are created from e up to a and placed at 30-pixel steps: 152, 122,
			// 92, 62 and 32. Positions are absolute, so the creation order does not decide the
			// layout.
			__main_elabel.name = "__main_elabel" ;
			__main_elabel.Left = 5 ;
			__main_elabel.Top = 152 ;
			__main_elabel.Width = 15 ;
			__main_elabel.Height = 20 ;
			__main_elabel.Text = "e" ;
			__main_elabel.BackColor = System.Drawing.Color.FromArgb (-5264741) ;
			__main_elabel.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_elabel.Enabled = true ;
			__main_elabel.Visible = true ;
			__main_elabel.Transparent = true ;
			__main_elabel.Font = new System.Drawing.Font(__main_elabel.Font.Name, 9, __main_elabel.Font.Style) ;
			__main_calc.Controls.Add(__main_elabel) ;
			htControls.Add (__main_elabel.name, __main_elabel);

			//----------------------------
			// __main_dlabel
			//----------------------------
			__main_dlabel = new Dbasic.EnhancedControls.CEnhancedLabel(this);
			__main_dlabel.name = "__main_dlabel" ;
			__main_dlabel.Left = 5 ;
			__main_dlabel.Top = 122 ;
			__main_dlabel.Width = 15 ;
			__main_dlabel.Height = 20 ;
			__main_dlabel.Text = "d" ;
			__main_dlabel.BackColor = System.Drawing.Color.FromArgb (-5264741) ;
			__main_dlabel.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_dlabel.Enabled = true ;
			__main_dlabel.Visible = true ;
			__main_dlabel.Transparent = true ;
			__main_dlabel.Font = new System.Drawing.Font(__main_dlabel.Font.Name, 9, __main_dlabel.Font.Style) ;
			__main_calc.Controls.Add(__main_dlabel) ;
			htControls.Add (__main_dlabel.name, __main_dlabel);

			//----------------------------
			// __main_clabel
			//----------------------------
			__main_clabel = new Dbasic.EnhancedControls.CEnhancedLabel(this);
			__main_clabel.name = "__main_clabel" ;
			__main_clabel.Left = 5 ;
			__main_clabel.Top = 92 ;
			__main_clabel.Width = 15 ;
			__main_clabel.Height = 20 ;
			__main_clabel.Text = "c" ;
			__main_clabel.BackColor = System.Drawing.Color.FromArgb (-5264741) ;
			__main_clabel.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_clabel.Enabled = true ;
			__main_clabel.Visible = true ;
			__main_clabel.Transparent = true ;
			__main_clabel.Font = new System.Drawing.Font(__main_clabel.Font.Name, 9, __main_clabel.Font.Style) ;
			__main_calc.Controls.Add(__main_clabel) ;
			htControls.Add (__main_clabel.name, __main_clabel);

			//----------------------------
			// __main_blabel
			//----------------------------
			__main_blabel = new Dbasic.EnhancedControls.CEnhancedLabel(this);
			__main_blabel.name = "__main_blabel" ;
			__main_blabel.Left = 5 ;
			__main_blabel.Top = 62 ;
			__main_blabel.Width = 15 ;
			__main_blabel.Height = 20 ;
			__main_blabel.Text = "b" ;
			__main_blabel.BackColor = System.Drawing.Color.FromArgb (-5264741) ;
			__main_blabel.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_blabel.Enabled = true ;
			__main_blabel.Visible = true ;
			__main_blabel.Transparent = true ;
			__main_blabel.Font = new System.Drawing.Font(__main_blabel.Font.Name, 9, __main_blabel.Font.Style) ;
			__main_calc.Controls.Add(__main_blabel) ;
			htControls.Add (__main_blabel.name, __main_blabel);

			//----------------------------
			// __main_alabel
			//----------------------------
			__main_alabel = new Dbasic.EnhancedControls.CEnhancedLabel(this);
			__main_alabel.name = "__main_alabel" ;
			// Each letter label is 2 pixels lower than its input box (32 against 30, and so on
			// down to 152 against 150), lining its 20-pixel text up with the 22-pixel box.
			__main_alabel.Left = 5 ;
			__main_alabel.Top = 32 ;
			__main_alabel.Width = 15 ;
			__main_alabel.Height = 20 ;
			__main_alabel.Text = "a" ;
			__main_alabel.BackColor = System.Drawing.Color.FromArgb (-5264741) ;
			__main_alabel.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_alabel.Enabled = true ;
			__main_alabel.Visible = true ;
			__main_alabel.Transparent = true ;
			__main_alabel.Font = new System.Drawing.Font(__main_alabel.Font.Name, 9, __main_alabel.Font.Style) ;
			__main_calc.Controls.Add(__main_alabel) ;
			htControls.Add (__main_alabel.name, __main_alabel);

			//----------------------------
			// __main_ainput
			//----------------------------
			__main_ainput = new Dbasic.EnhancedControls.CEnhancedTextBox(this);
			__main_ainput.name = "__main_ainput" ;
			// The inputs start at x 20, right after the letter labels, which span 5 to 20, and run
			// to x 80. Rows step by 30 from Top 30 to Top 150.
			__main_ainput.Left = 20 ;
			__main_ainput.Top = 30 ;
			__main_ainput.Width = 60 ;
			__main_ainput.Text = "" ;
			__main_ainput.BackColor = System.Drawing.Color.FromArgb (-1) ;
			__main_ainput.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_ainput.Enabled = true ;
			__main_ainput.Visible = true ;
			__main_ainput.Height = 22 ;
			__main_ainput.Font = new System.Drawing.Font(__main_ainput.Font.Name, 9, __main_ainput.Font.Style) ;
			// Single-line boxes are Height 22, which matches the combo box height on the About
			// form.
			__main_ainput.multiline = false ;
			// Each input box calls AddEvents. Its name prefix matches one "_gotfocus" key
			// registered at the top of this method.
			__main_ainput.AddEvents();
			__main_calc.Controls.Add(__main_ainput) ;
			htControls.Add (__main_ainput.name, __main_ainput);

			//----------------------------
			// __main_binput
			//----------------------------
			__main_binput = new Dbasic.EnhancedControls.CEnhancedTextBox(this);
			__main_binput.name = "__main_binput" ;
			__main_binput.Left = 20 ;
			__main_binput.Top = 60 ;
			__main_binput.Width = 60 ;
			__main_binput.Text = "" ;
			__main_binput.BackColor = System.Drawing.Color.FromArgb (-1) ;
			__main_binput.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_binput.Enabled = true ;
			__main_binput.Visible = true ;
			__main_binput.Height = 22 ;
			__main_binput.Font = new System.Drawing.Font(__main_binput.Font.Name, 9, __main_binput.Font.Style) ;
			__main_binput.multiline = false ;
			__main_binput.AddEvents();
			__main_calc.Controls.Add(__main_binput) ;
			htControls.Add (__main_binput.name, __main_binput);

			//----------------------------
			// __main_cinput
			//----------------------------
			__main_cinput = new Dbasic.EnhancedControls.CEnhancedTextBox(this);
			__main_cinput.name = "__main_cinput" ;
			__main_cinput.Left = 20 ;
			__main_cinput.Top = 90 ;
			__main_cinput.Width = 60 ;
			__main_cinput.Text = "" ;
			__main_cinput.BackColor = System.Drawing.Color.FromArgb (-1) ;
			__main_cinput.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_cinput.Enabled = true ;
			__main_cinput.Visible = true ;
			__main_cinput.Height = 22 ;
			__main_cinput.Font = new System.Drawing.Font(__main_cinput.Font.Name, 9, __main_cinput.Font.Style) ;
			__main_cinput.multiline = false ;
			__main_cinput.AddEvents();
			__main_calc.Controls.Add(__main_cinput) ;
			htControls.Add (__main_cinput.name, __main_cinput);

			//----------------------------
			// __main_dinput
			//----------------------------
			__main_dinput = new Dbasic.EnhancedControls.CEnhancedTextBox(this);
			__main_dinput.name = "__main_dinput" ;
			__main_dinput.Left = 20 ;
			__main_dinput.Top = 120 ;
			__main_dinput.Width = 60 ;
			__main_dinput.Text = "" ;
			__main_dinput.BackColor = System.Drawing.Color.FromArgb (-1) ;
			__main_dinput.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_dinput.Enabled = true ;
			__main_dinput.Visible = true ;
			__main_dinput.Height = 22 ;
			__main_dinput.Font = new System.Drawing.Font(__main_dinput.Font.Name, 9, __main_dinput.Font.Style) ;
			__main_dinput.multiline = false ;
			__main_dinput.AddEvents();
			__main_calc.Controls.Add(__main_dinput) ;
			htControls.Add (__main_dinput.name, __main_dinput);

			//----------------------------
			// __main_einput
			//----------------------------
			__main_einput = new Dbasic.EnhancedControls.CEnhancedTextBox(this);
			__main_einput.name = "__main_einput" ;
			// The e box is the last input row. It ends at y 150 + 22 = 172, level with the
			// perimeter result label.
			__main_einput.Left = 20 ;
			__main_einput.Top = 150 ;
			__main_einput.Width = 60 ;
			__main_einput.Text = "" ;
			__main_einput.BackColor = System.Drawing.Color.FromArgb (-1) ;
			__main_einput.ForeColor = System.Drawing.Color.FromArgb (-16777216) ;
			__main_einput.Enabled = true ;
			__main_einput.Visible = true ;
			__main_einput.Height = 22 ;
			__main_einput.Font = new System.Drawing.Font(__main_einput.Font.Name, 9, __main_einput.Font.Style) ;
			__main_einput.multiline = false ;
			__main_einput.AddEvents();
			__main_calc.Controls.Add(__main_einput) ;
			htControls.Add (__main_einput.name, __main_einput);

			//----------------------------
			// __main_shapeimage
			//----------------------------
			__main_shapeimage = new Dbasic.EnhancedControls.CEnhancedImage(this);
			__main_shapeimage.name = "__main_shapeimage" ;
			// The shape picture spans x from 115 to 229 and y from 20 to 120. That is to the right
			// of the unit and result labels, which start at x 85, and above the area row at 122.
			__main_shapeimage.Left = 115 ;
			__main_shapeimage.Top = 20 ;
			__main_shapeimage.Width = 114 ;
			__main_shapeimage.Height = 100 ;
			__main_shapeimage.BackColor = System.Drawing.Color.FromArgb (-5264741) ;
			__main_shapeimage.Enabled = true ;
			__main_shapeimage.Visible = true ;
			__main_shapeimage.MyImageMode = "cStretchImage" ;
			__main_shapeimage.AddEvents();
			__main_calc.Controls.Add(__main_shapeimage) ;
			htControls.Add (__main_shapeimage.name, __main_shapeimage);

			//----------------------------
			// __main_donemenu
			//----------------------------
			__main_donemenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_donemenu.name = "__main_donemenu" ;
			// This is the calculator form's own "Done" item. Its click key is
			// "__main_donemenu_click", separate from the About form's
			// "__main_doneaboutmenu_click".
			__main_donemenu.Text = "Done" ;
			__main_donemenu.Enabled = true ;
			__main_donemenu.Checked = false ;
			__main_donemenu.AddToObject("__main_calc");
			__main_donemenu.AddEvents();
			htControls.Add (__main_donemenu.name, __main_donemenu);

			//----------------------------
			// __main_mainmenu
			//----------------------------
			__main_mainmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_mainmenu.name = "__main_mainmenu" ;
			// "Menu" is the root that every group below hangs from, directly or through a group
			// menu. Like the groups, it has no click key in htSubs.
			__main_mainmenu.Text = "Menu" ;
			__main_mainmenu.Enabled = true ;
			__main_mainmenu.Checked = false ;
			__main_mainmenu.AddToObject("__main_calc");
			__main_mainmenu.AddEvents();
			htControls.Add (__main_mainmenu.name, __main_mainmenu);

			//----------------------------
			// __main_circlesmenu
			//----------------------------
			__main_circlesmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			// The Circles group holds six items: Circle, Ellipse, Sector, Segment, Ring and Ring
			// Sector. Each is attached with the string "__main_circlesmenu", so this name must not
			// change without changing all six calls.
			__main_circlesmenu.name = "__main_circlesmenu" ;
			__main_circlesmenu.Text = "Circles" ;
			__main_circlesmenu.Enabled = true ;
			__main_circlesmenu.Checked = false ;
			__main_circlesmenu.AddToObject("__main_mainmenu");
			__main_circlesmenu.AddEvents();
			htControls.Add (__main_circlesmenu.name, __main_circlesmenu);

			//----------------------------
			// __main_circlemenu
			//----------------------------
			__main_circlemenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_circlemenu.name = "__main_circlemenu" ;
			__main_circlemenu.Text = "Circle" ;
			__main_circlemenu.Enabled = true ;
			__main_circlemenu.Checked = false ;
			// This is a leaf item. Its click key "__main_circlemenu_click" is registered above,
			// and each sibling in this group has its own "_click" key.
			__main_circlemenu.AddToObject("__main_circlesmenu");
			__main_circlemenu.AddEvents();
			htControls.Add (__main_circlemenu.name, __main_circlemenu);

			//----------------------------
			// __main_ellipsemenu
			//----------------------------
			__main_ellipsemenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_ellipsemenu.name = "__main_ellipsemenu" ;
			__main_ellipsemenu.Text = "Ellipse" ;
			__main_ellipsemenu.Enabled = true ;
			__main_ellipsemenu.Checked = false ;
			__main_ellipsemenu.AddToObject("__main_circlesmenu");
			__main_ellipsemenu.AddEvents();
			htControls.Add (__main_ellipsemenu.name, __main_ellipsemenu);

			//----------------------------
			// __main_sectormenu
			//----------------------------
			__main_sectormenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_sectormenu.name = "__main_sectormenu" ;
			__main_sectormenu.Text = "Sector" ;
			__main_sectormenu.Enabled = true ;
			__main_sectormenu.Checked = false ;
			__main_sectormenu.AddToObject("__main_circlesmenu");
			__main_sectormenu.AddEvents();
			htControls.Add (__main_sectormenu.name, __main_sectormenu);

			//----------------------------
			// __main_segmentmenu
			//----------------------------
			__main_segmentmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_segmentmenu.name = "__main_segmentmenu" ;
			__main_segmentmenu.Text = "Segment" ;
			__main_segmentmenu.Enabled = true ;
			__main_segmentmenu.Checked = false ;
			__main_segmentmenu.AddToObject("__main_circlesmenu");
			__main_segmentmenu.AddEvents();
			htControls.Add (__main_segmentmenu.name, __main_segmentmenu);

			//----------------------------
			// __main_ringmenu
			//----------------------------
			__main_ringmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_ringmenu.name = "__main_ringmenu" ;
			__main_ringmenu.Text = "Ring" ;
			__main_ringmenu.Enabled = true ;
			__main_ringmenu.Checked = false ;
			__main_ringmenu.AddToObject("__main_circlesmenu");
			__main_ringmenu.AddEvents();
			htControls.Add (__main_ringmenu.name, __main_ringmenu);

			//----------------------------
			// __main_ringsectormenu
			//----------------------------
			__main_ringsectormenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_ringsectormenu.name = "__main_ringsectormenu" ;
			// The item text contains a space, but the control name and its click key do not.
			__main_ringsectormenu.Text = "Ring Sector" ;
			__main_ringsectormenu.Enabled = true ;
			__main_ringsectormenu.Checked = false ;
			__main_ringsectormenu.AddToObject("__main_circlesmenu");
			__main_ringsectormenu.AddEvents();
			htControls.Add (__main_ringsectormenu.name, __main_ringsectormenu);

			//----------------------------
			// __main_hyperbolasmenu
			//----------------------------
			__main_hyperbolasmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			// The Hyperbolas group holds three items: Hyperbola, Parabola and Cycloid.
			__main_hyperbolasmenu.name = "__main_hyperbolasmenu" ;
			__main_hyperbolasmenu.Text = "Hyperbolas" ;
			__main_hyperbolasmenu.Enabled = true ;
			__main_hyperbolasmenu.Checked = false ;
			__main_hyperbolasmenu.AddToObject("__main_mainmenu");
			__main_hyperbolasmenu.AddEvents();
			htControls.Add (__main_hyperbolasmenu.name, __main_hyperbolasmenu);

			//----------------------------
			// __main_hyperbolamenu
			//----------------------------
			__main_hyperbolamenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_hyperbolamenu.name = "__main_hyperbolamenu" ;
			__main_hyperbolamenu.Text = "Hyperbola" ;
			__main_hyperbolamenu.Enabled = true ;
			__main_hyperbolamenu.Checked = false ;
			__main_hyperbolamenu.AddToObject("__main_hyperbolasmenu");
			__main_hyperbolamenu.AddEvents();
			htControls.Add (__main_hyperbolamenu.name, __main_hyperbolamenu);

			//----------------------------
			// __main_parabolamenu
			//----------------------------
			__main_parabolamenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_parabolamenu.name = "__main_parabolamenu" ;
			__main_parabolamenu.Text = "Parabola" ;
			__main_parabolamenu.Enabled = true ;
			__main_parabolamenu.Checked = false ;
			__main_parabolamenu.AddToObject("__main_hyperbolasmenu");
			__main_parabolamenu.AddEvents();
			htControls.Add (__main_parabolamenu.name, __main_parabolamenu);

			//----------------------------
			// __main_cycloidmenu
			//----------------------------
			__main_cycloidmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_cycloidmenu.name = "__main_cycloidmenu" ;
			__main_cycloidmenu.Text = "Cycloid" ;
			__main_cycloidmenu.Enabled = true ;
			__main_cycloidmenu.Checked = false ;
			__main_cycloidmenu.AddToObject("__main_hyperbolasmenu");
			__main_cycloidmenu.AddEvents();
			htControls.Add (__main_cycloidmenu.name, __main_cycloidmenu);

			//----------------------------
			// __main_rectanglesmenu
			//----------------------------
			__main_rectanglesmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			// The Rectangles group holds five items: Square, Rectangle, Parallelogram, Trapezoid
			// and Trapezium.
			__main_rectanglesmenu.name = "__main_rectanglesmenu" ;
			__main_rectanglesmenu.Text = "Rectangles" ;
			__main_rectanglesmenu.Enabled = true ;
			__main_rectanglesmenu.Checked = false ;
			__main_rectanglesmenu.AddToObject("__main_mainmenu");
			__main_rectanglesmenu.AddEvents();
			htControls.Add (__main_rectanglesmenu.name, __main_rectanglesmenu);

			//----------------------------
			// __main_squaremenu
			//----------------------------
			__main_squaremenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_squaremenu.name = "__main_squaremenu" ;
			__main_squaremenu.Text = "Square" ;
			__main_squaremenu.Enabled = true ;
			__main_squaremenu.Checked = false ;
			__main_squaremenu.AddToObject("__main_rectanglesmenu");
			__main_squaremenu.AddEvents();
			htControls.Add (__main_squaremenu.name, __main_squaremenu);

			//----------------------------
			// __main_rectanglemenu
			//----------------------------
			__main_rectanglemenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_rectanglemenu.name = "__main_rectanglemenu" ;
			__main_rectanglemenu.Text = "Rectangle" ;
			__main_rectanglemenu.Enabled = true ;
			__main_rectanglemenu.Checked = false ;
			__main_rectanglemenu.AddToObject("__main_rectanglesmenu");
			__main_rectanglemenu.AddEvents();
			htControls.Add (__main_rectanglemenu.name, __main_rectanglemenu);

			//----------------------------
			// __main_parallelogrammenu
			//----------------------------
			__main_parallelogrammenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_parallelogrammenu.name = "__main_parallelogrammenu" ;
			__main_parallelogrammenu.Text = "Parallelogram" ;
			__main_parallelogrammenu.Enabled = true ;
			__main_parallelogrammenu.Checked = false ;
			__main_parallelogrammenu.AddToObject("__main_rectanglesmenu");
			__main_parallelogrammenu.AddEvents();
			htControls.Add (__main_parallelogrammenu.name, __main_parallelogrammenu);

			//----------------------------
			// __main_trapezoidmenu
			//----------------------------
			__main_trapezoidmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_trapezoidmenu.name = "__main_trapezoidmenu" ;
			__main_trapezoidmenu.Text = "Trapezoid" ;
			__main_trapezoidmenu.Enabled = true ;
			__main_trapezoidmenu.Checked = false ;
			__main_trapezoidmenu.AddToObject("__main_rectanglesmenu");
			__main_trapezoidmenu.AddEvents();
			htControls.Add (__main_trapezoidmenu.name, __main_trapezoidmenu);

			//----------------------------
			// __main_trapeziummenu
			//----------------------------
			__main_trapeziummenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_trapeziummenu.name = "__main_trapeziummenu" ;
			__main_trapeziummenu.Text = "Trapezium" ;
			__main_trapeziummenu.Enabled = true ;
			__main_trapeziummenu.Checked = false ;
			__main_trapeziummenu.AddToObject("__main_rectanglesmenu");
			__main_trapeziummenu.AddEvents();
			htControls.Add (__main_trapeziummenu.name, __main_trapeziummenu);

			//----------------------------
			// __main_polygonsmenu
			//----------------------------
			__main_polygonsmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			// The Polygons group holds four items: Pentagon, Hexagon, Octagon and Polygon.
			__main_polygonsmenu.name = "__main_polygonsmenu" ;
			__main_polygonsmenu.Text = "Polygons" ;
			__main_polygonsmenu.Enabled = true ;
			__main_polygonsmenu.Checked = false ;
			__main_polygonsmenu.AddToObject("__main_mainmenu");
			__main_polygonsmenu.AddEvents();
			htControls.Add (__main_polygonsmenu.name, __main_polygonsmenu);

			//----------------------------
			// __main_pentagonmenu
			//----------------------------
			__main_pentagonmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_pentagonmenu.name = "__main_pentagonmenu" ;
			__main_pentagonmenu.Text = "Pentagon" ;
			__main_pentagonmenu.Enabled = true ;
			__main_pentagonmenu.Checked = false ;
			__main_pentagonmenu.AddToObject("__main_polygonsmenu");
			__main_pentagonmenu.AddEvents();
			htControls.Add (__main_pentagonmenu.name, __main_pentagonmenu);

			//----------------------------
			// __main_hexagonmenu
			//----------------------------
			__main_hexagonmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_hexagonmenu.name = "__main_hexagonmenu" ;
			__main_hexagonmenu.Text = "Hexagon" ;
			__main_hexagonmenu.Enabled = true ;
			__main_hexagonmenu.Checked = false ;
			__main_hexagonmenu.AddToObject("__main_polygonsmenu");
			__main_hexagonmenu.AddEvents();
			htControls.Add (__main_hexagonmenu.name, __main_hexagonmenu);

			//----------------------------
			// __main_octagonmenu
			//----------------------------
			__main_octagonmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_octagonmenu.name = "__main_octagonmenu" ;
			__main_octagonmenu.Text = "Octagon" ;
			__main_octagonmenu.Enabled = true ;
			__main_octagonmenu.Checked = false ;
			__main_octagonmenu.AddToObject("__main_polygonsmenu");
			__main_octagonmenu.AddEvents();
			htControls.Add (__main_octagonmenu.name, __main_octagonmenu);

			//----------------------------
			// __main_polygonmenu
			//----------------------------
			__main_polygonmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_polygonmenu.name = "__main_polygonmenu" ;
			__main_polygonmenu.Text = "Polygon" ;
			__main_polygonmenu.Enabled = true ;
			__main_polygonmenu.Checked = false ;
			__main_polygonmenu.AddToObject("__main_polygonsmenu");
			__main_polygonmenu.AddEvents();
			htControls.Add (__main_polygonmenu.name, __main_polygonmenu);

			//----------------------------
			// __main_trianglesmenu
			//----------------------------
			__main_trianglesmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			// The Triangles group holds three items: Right, Acute and Obtuse.
			__main_trianglesmenu.name = "__main_trianglesmenu" ;
			__main_trianglesmenu.Text = "Triangles" ;
			__main_trianglesmenu.Enabled = true ;
			__main_trianglesmenu.Checked = false ;
			__main_trianglesmenu.AddToObject("__main_mainmenu");
			__main_trianglesmenu.AddEvents();
			htControls.Add (__main_trianglesmenu.name, __main_trianglesmenu);

			//----------------------------
			// __main_rightmenu
			//----------------------------
			__main_rightmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_rightmenu.name = "__main_rightmenu" ;
			__main_rightmenu.Text = "Right" ;
			__main_rightmenu.Enabled = true ;
			__main_rightmenu.Checked = false ;
			__main_rightmenu.AddToObject("__main_trianglesmenu");
			__main_rightmenu.AddEvents();
			htControls.Add (__main_rightmenu.name, __main_rightmenu);

			//----------------------------
			// __main_acutemenu
			//----------------------------
			__main_acutemenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_acutemenu.name = "__main_acutemenu" ;
			__main_acutemenu.Text = "Acute" ;
			__main_acutemenu.Enabled = true ;
			__main_acutemenu.Checked = false ;
			__main_acutemenu.AddToObject("__main_trianglesmenu");
			__main_acutemenu.AddEvents();
			htControls.Add (__main_acutemenu.name, __main_acutemenu);

			//----------------------------
			// __main_obtusemenu
			//----------------------------
			__main_obtusemenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_obtusemenu.name = "__main_obtusemenu" ;
			__main_obtusemenu.Text = "Obtuse" ;
			__main_obtusemenu.Enabled = true ;
			__main_obtusemenu.Checked = false ;
			__main_obtusemenu.AddToObject("__main_trianglesmenu");
			__main_obtusemenu.AddEvents();
			htControls.Add (__main_obtusemenu.name, __main_obtusemenu);

			//----------------------------
			// __main_menu3
			//----------------------------
			__main_menu3 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_menu3.name = "__main_menu3" ;
			// This is the first of four items whose whole text is "-". It hangs directly off the
			// root menu after the shape groups, and none of the four has a click key.
			__main_menu3.Text = "-" ;
			__main_menu3.Enabled = true ;
			__main_menu3.Checked = false ;
			__main_menu3.AddToObject("__main_mainmenu");
			__main_menu3.AddEvents();
			htControls.Add (__main_menu3.name, __main_menu3);

			//----------------------------
			// __main_runningtotalmenu
			//----------------------------
			__main_runningtotalmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			// The Running Total group holds Add, Subtract, Clear, a "-" item, and Show, attached
			// in that order.
			__main_runningtotalmenu.name = "__main_runningtotalmenu" ;
			__main_runningtotalmenu.Text = "Running Total" ;
			__main_runningtotalmenu.Enabled = true ;
			__main_runningtotalmenu.Checked = false ;
			__main_runningtotalmenu.AddToObject("__main_mainmenu");
			__main_runningtotalmenu.AddEvents();
			htControls.Add (__main_runningtotalmenu.name, __main_runningtotalmenu);

			//----------------------------
			// __main_addmenu
			//----------------------------
			__main_addmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_addmenu.name = "__main_addmenu" ;
			__main_addmenu.Text = "Add" ;
			__main_addmenu.Enabled = true ;
			__main_addmenu.Checked = false ;
			__main_addmenu.AddToObject("__main_runningtotalmenu");
			__main_addmenu.AddEvents();
			htControls.Add (__main_addmenu.name, __main_addmenu);

			//----------------------------
			// __main_subtractmenu
			//----------------------------
			__main_subtractmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_subtractmenu.name = "__main_subtractmenu" ;
			__main_subtractmenu.Text = "Subtract" ;
			__main_subtractmenu.Enabled = true ;
			__main_subtractmenu.Checked = false ;
			__main_subtractmenu.AddToObject("__main_runningtotalmenu");
			__main_subtractmenu.AddEvents();
			htControls.Add (__main_subtractmenu.name, __main_subtractmenu);

			//----------------------------
			// __main_clearmenu
			//----------------------------
			__main_clearmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_clearmenu.name = "__main_clearmenu" ;
			__main_clearmenu.Text = "Clear" ;
			__main_clearmenu.Enabled = true ;
			__main_clearmenu.Checked = false ;
			__main_clearmenu.AddToObject("__main_runningtotalmenu");
			__main_clearmenu.AddEvents();
			htControls.Add (__main_clearmenu.name, __main_clearmenu);

			//----------------------------
			// __main_menu4
			//----------------------------
			__main_menu4 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_menu4.name = "__main_menu4" ;
			// This "-" item is attached between Clear and Show, so it splits the group's five
			// children into two parts.
			__main_menu4.Text = "-" ;
			__main_menu4.Enabled = true ;
			__main_menu4.Checked = false ;
			__main_menu4.AddToObject("__main_runningtotalmenu");
			__main_menu4.AddEvents();
			htControls.Add (__main_menu4.name, __main_menu4);

			//----------------------------
			// __main_showmenu
			//----------------------------
			__main_showmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_showmenu.name = "__main_showmenu" ;
			__main_showmenu.Text = "Show" ;
			__main_showmenu.Enabled = true ;
			__main_showmenu.Checked = false ;
			__main_showmenu.AddToObject("__main_runningtotalmenu");
			__main_showmenu.AddEvents();
			htControls.Add (__main_showmenu.name, __main_showmenu);

			//----------------------------
			// __main_showformulamenu
			//----------------------------
			__main_showformulamenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_showformulamenu.name = "__main_showformulamenu" ;
			// Show Formula hangs directly off the root menu as a leaf, not inside a group. Its
			// click key is "__main_showformulamenu_click".
			__main_showformulamenu.Text = "Show Formula" ;
			__main_showformulamenu.Enabled = true ;
			__main_showformulamenu.Checked = false ;
			__main_showformulamenu.AddToObject("__main_mainmenu");
			__main_showformulamenu.AddEvents();
			htControls.Add (__main_showformulamenu.name, __main_showformulamenu);

			//----------------------------
			// __main_copymenu
			//----------------------------
			__main_copymenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			// The Copy group holds two items, Area and Perimeter. Their texts match the start of
			// the result labels, but their names are copyareamenu and copyperimetermenu.
			__main_copymenu.name = "__main_copymenu" ;
			__main_copymenu.Text = "Copy" ;
			__main_copymenu.Enabled = true ;
			__main_copymenu.Checked = false ;
			__main_copymenu.AddToObject("__main_mainmenu");
			__main_copymenu.AddEvents();
			htControls.Add (__main_copymenu.name, __main_copymenu);

			//----------------------------
			// __main_copyareamenu
			//----------------------------
			__main_copyareamenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_copyareamenu.name = "__main_copyareamenu" ;
			__main_copyareamenu.Text = "Area" ;
			__main_copyareamenu.Enabled = true ;
			__main_copyareamenu.Checked = false ;
			__main_copyareamenu.AddToObject("__main_copymenu");
			__main_copyareamenu.AddEvents();
			htControls.Add (__main_copyareamenu.name, __main_copyareamenu);

			//----------------------------
			// __main_copyperimetermenu
			//----------------------------
			__main_copyperimetermenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_copyperimetermenu.name = "__main_copyperimetermenu" ;
			__main_copyperimetermenu.Text = "Perimeter" ;
			__main_copyperimetermenu.Enabled = true ;
			__main_copyperimetermenu.Checked = false ;
			__main_copyperimetermenu.AddToObject("__main_copymenu");
			__main_copyperimetermenu.AddEvents();
			htControls.Add (__main_copyperimetermenu.name, __main_copyperimetermenu);

			//----------------------------
			// __main_optionsmenu
			//----------------------------
			__main_optionsmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			// The Options group holds Degrees, Radians, "-", Language, "-" and About..., attached
			// in that order.
			__main_optionsmenu.name = "__main_optionsmenu" ;
			__main_optionsmenu.Text = "Options" ;
			__main_optionsmenu.Enabled = true ;
			__main_optionsmenu.Checked = false ;
			__main_optionsmenu.AddToObject("__main_mainmenu");
			__main_optionsmenu.AddEvents();
			htControls.Add (__main_optionsmenu.name, __main_optionsmenu);

			//----------------------------
			// __main_degreesmenu
			//----------------------------
			__main_degreesmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_degreesmenu.name = "__main_degreesmenu" ;
			__main_degreesmenu.Text = "Degrees" ;
			__main_degreesmenu.Enabled = true ;
			// Both Degrees and Radians start with Checked false here, as every menu in this method
			// does, so neither unit starts marked by this code.
			__main_degreesmenu.Checked = false ;
			__main_degreesmenu.AddToObject("__main_optionsmenu");
			__main_degreesmenu.AddEvents();
			htControls.Add (__main_degreesmenu.name, __main_degreesmenu);

			//----------------------------
			// __main_radiansmenu
			//----------------------------
			__main_radiansmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_radiansmenu.name = "__main_radiansmenu" ;
			__main_radiansmenu.Text = "Radians" ;
			__main_radiansmenu.Enabled = true ;
			__main_radiansmenu.Checked = false ;
			__main_radiansmenu.AddToObject("__main_optionsmenu");
			__main_radiansmenu.AddEvents();
			htControls.Add (__main_radiansmenu.name, __main_radiansmenu);

			//----------------------------
			// __main_menu1
			//----------------------------
			__main_menu1 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_menu1.name = "__main_menu1" ;
			__main_menu1.Text = "-" ;
			__main_menu1.Enabled = true ;
			__main_menu1.Checked = false ;
			__main_menu1.AddToObject("__main_optionsmenu");
			__main_menu1.AddEvents();
			htControls.Add (__main_menu1.name, __main_menu1);

			//----------------------------
			// __main_languagemenu
			//----------------------------
			__main_languagemenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_languagemenu.name = "__main_languagemenu" ;
			// The Language item has its own click key, separate from the About form's language
			// combo box, which registers a "_selectionchanged" key.
			__main_languagemenu.Text = "Language" ;
			__main_languagemenu.Enabled = true ;
			__main_languagemenu.Checked = false ;
			__main_languagemenu.AddToObject("__main_optionsmenu");
			__main_languagemenu.AddEvents();
			htControls.Add (__main_languagemenu.name, __main_languagemenu);

			//----------------------------
			// __main_menu5
			//----------------------------
			__main_menu5 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_menu5.name = "__main_menu5" ;
			// This second "-" item in Options sits between Language and About....
			__main_menu5.Text = "-" ;
			__main_menu5.Enabled = true ;
			__main_menu5.Checked = false ;
			__main_menu5.AddToObject("__main_optionsmenu");
			__main_menu5.AddEvents();
			htControls.Add (__main_menu5.name, __main_menu5);

			//----------------------------
			// __main_aboutmenu
			//----------------------------
			__main_aboutmenu = new Dbasic.EnhancedControls.CEnhancedMenu(this);
			__main_aboutmenu.name = "__main_aboutmenu" ;
			// This is the last control built and the last entry added to htControls. Its click key
			// "__main_aboutmenu_click" was registered at the start of the method.
			__main_aboutmenu.Text = "About..." ;
			__main_aboutmenu.Enabled = true ;
			__main_aboutmenu.Checked = false ;
			__main_aboutmenu.AddToObject("__main_optionsmenu");
			__main_aboutmenu.AddEvents();
			htControls.Add (__main_aboutmenu.name, __main_aboutmenu);
        }
    }
}
