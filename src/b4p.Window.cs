/*
 * Holds the window logic of a shape area calculator. It picks an image set by display scale,
 * translates UI words through a lookup table, and rebuilds the input boxes, labels, menu checks
 * and picture for the shape code stored in var__main_shapeselected. Menu handlers store a code and
 * then call __main_initializewindow, which ends by clearing every input. Focus handlers keep
 * string flags ("true"/"false") that record which box is active, and the c change handler checks
 * its text and starts a calculation. Each method catches its own exceptions, passes them to
 * ShowError with its own name, and returns "" either way.
 */
using System;
using System.Drawing;
using Dbasic;
using Dbasic.EnhancedControls;
using System.Windows.Forms;

namespace Dbasic
{
	public partial class b4p
    {
        /// <summary>
        /// Fills var__main_images with 26 paths and assigns three of them to the background, logo
        /// and right-edge images. Other methods index this array by position, so it must run before
        /// __main_initializewindow or __main_flb_resize.
        /// </summary>
        private string __main_populate_images()                     
            {
            
            try
               {
               // Entries 0 to 20 are the shapes, in the same order as the names built by
               // __main_populate_shapes. Entries 21, 22 and 23 are the logo, background and panel
               // images used just below, and entries 24 and 25 follow them. Reordering this list
               // changes which picture every branch of __main_initializewindow shows.
               var__main_images = new String[]{"qvga/Acute.png","qvga/Circle.png","qvga/Cycloid.png","qvga/Ellipse.png","qvga/Hexagon.png","qvga/Hyperbola.png","qvga/Obtuse.png","qvga/Octagon.png","qvga/Parabola.png","qvga/Parallelogram.png","qvga/Pentagon.png","qvga/Polygon.png","qvga/Rectangle.png","qvga/Right.png","qvga/Ring.png","qvga/Ring-Sector.png","qvga/Sector.png","qvga/Segment.png","qvga/Square.png","qvga/Trapezium.png","qvga/Trapezoid.png","qvga/Logo.png","qvga/Background.png","qvga/Panel.png","qvga/Icon.png","qvga/Notification.png"};
               // Scales above 1.50 switch to the vga set, so a scale of 2.0 loads "vga/Circle.png"
               // where 1.0 loads "qvga/Circle.png". The vga list must keep exactly the same order
               // as the qvga list.
               if (scaleX > 1.50d)
                  {
                  var__main_images = new String[]{"vga/Acute.png","vga/Circle.png","vga/Cycloid.png","vga/Ellipse.png","vga/Hexagon.png","vga/Hyperbola.png","vga/Obtuse.png","vga/Octagon.png","vga/Parabola.png","vga/Parallelogram.png","vga/Pentagon.png","vga/Polygon.png","vga/Rectangle.png","vga/Right.png","vga/Ring.png","vga/Ring-Sector.png","vga/Sector.png","vga/Segment.png","vga/Square.png","vga/Trapezium.png","vga/Trapezoid.png","vga/Logo.png","vga/Background.png","vga/Panel.png","vga/Icon.png","vga/Notification.png"};
                  }
               // Index 22 is the background entry and goes to the calc control. __main_flb_resize
               // loads this same entry again.
               this.__main_calc.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[22]);
               this.__main_logoimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[21]);
               this.__main_rightedgeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[23]);
               return "";
               }
            catch(Exception e)
               {
               ShowError(e,"__main_populate_images");
               return "";
               }


			
			}
	  private string __main_doneaboutmenu_click()                 
            {
            
            try
               {
               // Color.FromArgb(-16777216) is 0xFF000000, so alpha is 255 and red, green and blue
               // are all zero.
               this.__main_sendlabel.ForeColor = Color.FromArgb(-16777216);
               this.__main_about.close();
               return "";
               }
            catch(Exception e)
               {
               ShowError(e,"__main_doneaboutmenu_click");
               return "";
               }


			
			}
	  /// <summary>
	  /// Runs when the d box gets focus. If a finished calculation did not use a value from d, the
	  /// window is cleared so the user starts a fresh entry. The box is then marked as the only one
	  /// with focus.
	  /// </summary>
	  private string __main_dinput_gotfocus()                     
            {
            
            try
               {
               // The flags are strings, so they are lower-cased with the culture cul before
               // comparing. Any value other than "true", "false" included, counts as not set.
               if (var__main_drecorded.ToLower(cul) != "true" && var__main_calculationperformed.ToLower(cul) == "true")
                  {
                  this.__main_clearwindow();
                  }
               // Only one of the five focus flags is "true" after this block. Change handlers such
               // as __main_cinputchanged_newevent read their own flag to decide whether to act.
               var__main_afocus = "false";
               var__main_bfocus = "false";
               var__main_cfocus = "false";
               var__main_dfocus = "true";
               var__main_efocus = "false";
               return "";
               }
            catch(Exception e)
               {
               ShowError(e,"__main_dinput_gotfocus");
               return "";
               }


			
			}
	  /// <summary>
	  /// Rebuilds the window from the code already held in var__main_shapeselected.
	  /// </summary>
	  private string __main_shapepicker_selectionchanged(string
var__main_index,string var__main_value)                     
            {
            
            try
               {
               this.__main_initializewindow();
               return "";
               }
            catch(Exception e)
               {
               ShowError(e,"__main_shapepicker_selectionchanged");
               return "";
               }


			
			}
	  /// <summary>
	  /// Builds the picker names in the same order as image entries 0 to 20. Each name goes through
	  /// __main_lang, so the list follows the selected language. If this runs before the language
	  /// table is loaded, the names stay in English.
	  /// </summary>
	  private string __main_populate_shapes()                     
            {
            
            try
               {
               // "Ring Sector" is written with a space here and as "Ring-Sector" in the image
               // paths. The lookup in __main_lang matches the spaced form.
               var__main_shapes = new String[]{__main_lang("Acute"), __main_lang("Circle"),
__main_lang("Cycloid"), __main_lang("Ellipse"), __main_lang("Hexagon"), __main_lang("Hyperbola"),
__main_lang("Obtuse"), __main_lang("Octagon"), __main_lang("Parabola"), __main_lang("Parallelogram"),
__main_lang("Pentagon"), __main_lang("Polygon"), __main_lang("Rectangle"), __main_lang("Right"),
__main_lang("Ring"), __main_lang("Ring Sector"), __main_lang("Sector"), __main_lang("Segment"), __main_lang("Square"),
__main_lang("Trapezium"), __main_lang("Trapezoid")};
               return "";
               }
            catch(Exception e)
               {
               ShowError(e,"__main_populate_shapes");
               return "";
               }


			
			}
	  /// <summary>
	  /// Translates one UI word. The result is a table entry, the word itself, or "" if an
	  /// exception occurs.
	  /// </summary>
	  private string __main_lang(string var__main_word)           
            {
            
            try
               {
               // For English no lookup is done and the word is returned as given.
               if (!(LCompareEqual(this.var__main_langselected, "English")))
                  {
                  // Scans var__main_langarray as a two-column table, row by row from the top.
                  // Column 0 holds the English key and column 1 holds the translation. The first
                  // row that matches wins, so if a key appears twice, later rows are never
                  // reached.
                  for(int var__main_i = 0;var__main_i<((Array)var__main_langarray).GetLength(0);var__main_i = var__main_i+1)
                     {
                     // A null key cell is compared as "", so it cannot match a real word. A null
                     // translation cell in a matching row also comes back as "".
                     if (CompareEqual(var__main_word,((String[,])var__main_langarray)[var__main_i, 0] ?? ""))
                        {
                        return (((String[,])var__main_langarray)[var__main_i, 1] ?? "");
                        }
                     }
                  }
               // A word with no row in the table falls through to here unchanged. For example, a
               // missing "Enter any two inputs" is shown in English even when another language is
               // selected.
               return var__main_word;
               }
            catch(Exception e)
               {
               ShowError(e,"__main_lang");
               return "";
               }


			
			}
	  /// <summary>
	  /// Puts the window in the layout for the current shape code. It resets visibility and menu
	  /// checks, applies the branch for that code, and finally clears all inputs so values typed
	  /// for the previous shape do not carry over.
	  /// </summary>
	  private string __main_initializewindow()                    
            {
            
            try
               {
               // Only the a box is forced visible and the c, d and e boxes are hidden. The b box
               // is not touched here. The branches below reveal c, d and e through
               // __main_showinputs.
               this.__main_ainput.Visible = true;
               this.__main_cinput.Visible = false;
               this.__main_clabel.Visible = false;
               this.__main_dinput.Visible = false;
               this.__main_dlabel.Visible = false;
               this.__main_einput.Visible = false;
               this.__main_elabel.Visible = false;
               this.__main_deglabel.Visible = false;
               // All 21 shape menu items are unchecked first, so exactly one is checked after a
               // known code is handled.
               this.__main_circlemenu.Checked = false;
               this.__main_ellipsemenu.Checked = false;
               this.__main_sectormenu.Checked = false;
               this.__main_segmentmenu.Checked = false;
               this.__main_ringmenu.Checked = false;
               this.__main_ringsectormenu.Checked = false;
               this.__main_hyperbolamenu.Checked = false;
               this.__main_parabolamenu.Checked = false;
               this.__main_cycloidmenu.Checked = false;
               this.__main_squaremenu.Checked = false;
               this.__main_rectanglemenu.Checked = false;
               this.__main_parallelogrammenu.Checked = false;
               this.__main_trapezoidmenu.Checked = false;
               this.__main_trapeziummenu.Checked = false;
               this.__main_pentagonmenu.Checked = false;
               this.__main_hexagonmenu.Checked = false;
               this.__main_octagonmenu.Checked = false;
               this.__main_polygonmenu.Checked = false;
               this.__main_rightmenu.Checked = false;
               this.__main_acutemenu.Checked = false;
               this.__main_obtusemenu.Checked = false;
               bool __main_exitwhile = false;
               // Codes are strings grouped in tens: 0 to 5, 10 to 12, 20 to 24, 30 to 33 and 40 to
               // 42, one per menu item. The menu click handlers set these codes, for example "30"
               // for the pentagon menu.
               string __main_shapevalue = var__main_shapeselected;
               // The loop runs at most twice. If the code is "" and no branch matches, it is set
               // to "0" and the loop runs again, which selects the circle layout.
               while (true)
                  {
                  if (__main_shapevalue == "0")
                     {
                     this.__main_circlemenu.Checked = true;
                     // The image index in each branch refers to the order in
                     // __main_populate_images. Here index 1 is Circle.png.
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[1]);
                     this.__main_alabel.Text = "r";
                     this.__main_blabel.Text = "d";
                     // deglabel is made visible only in the three branches that set the c label to
                     // φ: codes 2, 3 and 5.
                     this.__main_deglabel.Visible = false;
                     this.__main_perimeterlabel.Visible = true;
                     this.__main_directionslabel.Text = this.__main_lang("Enter either input");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "1")
                     {
                     this.__main_ellipsemenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[3]);
                     this.__main_alabel.Text = "a";
                     this.__main_blabel.Text = "b";
                     this.__main_deglabel.Visible = false;
                     this.__main_perimeterlabel.Visible = true;
                     this.__main_directionslabel.Text = this.__main_lang("Enter both inputs");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "2")
                     {
                     this.__main_sectormenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[16]);
                     this.__main_alabel.Text = "L";
                     this.__main_blabel.Text = "r";
                     this.__main_clabel.Text = "φ";
                     // The argument to __main_showinputs follows how many extra labels a branch
                     // sets. "1" is used when only the c label is set, "2" when c and d are set,
                     // and "3" when c, d and e are set, as in code 3 just below.
                     this.__main_showinputs("1");
                     this.__main_deglabel.Visible = true;
                     this.__main_perimeterlabel.Visible = true;
                     this.__main_directionslabel.Text = this.__main_lang("Enter any two inputs");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "3")
                     {
                     this.__main_segmentmenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[17]);
                     this.__main_alabel.Text = "L";
                     this.__main_blabel.Text = "r";
                     this.__main_clabel.Text = "φ";
                     this.__main_dlabel.Text = "c";
                     this.__main_elabel.Text = "h";
                     this.__main_showinputs("3");
                     this.__main_deglabel.Visible = true;
                     this.__main_perimeterlabel.Visible = true;
                     this.__main_directionslabel.Text = this.__main_lang("Enter any two inputs");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "4")
                     {
                     this.__main_ringmenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[14]);
                     this.__main_alabel.Text = "r";
                     this.__main_blabel.Text = "R";
                     this.__main_deglabel.Visible = false;
                     // The perimeter label is hidden for codes 4, 10, 11, 12, 22, 23 and 24, and
                     // shown for every other code.
                     this.__main_perimeterlabel.Visible = false;
                     this.__main_directionslabel.Text = this.__main_lang("Enter both inputs");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "5")
                     {
                     this.__main_ringsectormenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[15]);
                     this.__main_alabel.Text = "r";
                     this.__main_blabel.Text = "R";
                     this.__main_clabel.Text = "φ";
                     this.__main_showinputs("1");
                     this.__main_deglabel.Visible = true;
                     this.__main_perimeterlabel.Visible = true;
                     this.__main_directionslabel.Text = this.__main_lang("Enter all three inputs");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "10")
                     {
                     this.__main_hyperbolamenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[5]);
                     this.__main_alabel.Text = "a";
                     this.__main_blabel.Text = "b";
                     this.__main_clabel.Text = "x";
                     this.__main_dlabel.Text = "y";
                     // Code 10 sets the c and d labels, so it passes "2" like the polygon and the
                     // two triangle branches.
                     this.__main_showinputs("2");
                     this.__main_deglabel.Visible = false;
                     this.__main_perimeterlabel.Visible = false;
                     this.__main_directionslabel.Text = this.__main_lang("Enter all four inputs");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "11")
                     {
                     this.__main_parabolamenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[8]);
                     this.__main_alabel.Text = "x";
                     this.__main_blabel.Text = "y";
                     this.__main_deglabel.Visible = false;
                     this.__main_perimeterlabel.Visible = false;
                     this.__main_directionslabel.Text = this.__main_lang("Enter both inputs");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "12")
                     {
                     this.__main_cycloidmenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[2]);
                     this.__main_alabel.Text = "L";
                     this.__main_blabel.Text = "r";
                     this.__main_deglabel.Visible = false;
                     this.__main_perimeterlabel.Visible = false;
                     this.__main_directionslabel.Text = this.__main_lang("Enter either input");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "20")
                     {
                     this.__main_squaremenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[18]);
                     this.__main_alabel.Text = "s";
                     this.__main_blabel.Text = "d";
                     this.__main_deglabel.Visible = false;
                     this.__main_perimeterlabel.Visible = true;
                     this.__main_directionslabel.Text = this.__main_lang("Enter either input");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "21")
                     {
                     this.__main_rectanglemenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[12]);
                     this.__main_alabel.Text = "a";
                     this.__main_blabel.Text = "b";
                     this.__main_clabel.Text = "d";
                     this.__main_showinputs("1");
                     this.__main_deglabel.Visible = false;
                     this.__main_perimeterlabel.Visible = true;
                     this.__main_directionslabel.Text = this.__main_lang("Enter any two inputs");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "22")
                     {
                     this.__main_parallelogrammenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[9]);
                     this.__main_alabel.Text = "b";
                     this.__main_blabel.Text = "h";
                     this.__main_deglabel.Visible = false;
                     this.__main_perimeterlabel.Visible = false;
                     this.__main_directionslabel.Text = this.__main_lang("Enter both inputs");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "23")
                     {
                     this.__main_trapezoidmenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[20]);
                     this.__main_alabel.Text = "a";
                     this.__main_blabel.Text = "b";
                     this.__main_clabel.Text = "h";
                     this.__main_showinputs("1");
                     this.__main_deglabel.Visible = false;
                     this.__main_perimeterlabel.Visible = false;
                     this.__main_directionslabel.Text = this.__main_lang("Enter all three inputs");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "24")
                     {
                     this.__main_trapeziummenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[19]);
                     this.__main_alabel.Text = "a";
                     this.__main_blabel.Text = "b";
                     this.__main_clabel.Text = "c";
                     this.__main_dlabel.Text = "h";
                     this.__main_elabel.Text = "H";
                     this.__main_showinputs("3");
                     this.__main_deglabel.Visible = false;
                     this.__main_perimeterlabel.Visible = false;
                     this.__main_directionslabel.Text = this.__main_lang("Enter all five inputs");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "30")
                     {
                     this.__main_pentagonmenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[10]);
                     this.__main_alabel.Text = "r";
                     this.__main_blabel.Text = "R";
                     this.__main_clabel.Text = "s";
                     this.__main_showinputs("1");
                     this.__main_deglabel.Visible = false;
                     this.__main_perimeterlabel.Visible = true;
                     this.__main_directionslabel.Text = this.__main_lang("Enter any one input");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "31")
                     {
                     this.__main_hexagonmenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[4]);
                     this.__main_alabel.Text = "r";
                     this.__main_blabel.Text = "R";
                     this.__main_clabel.Text = "s";
                     this.__main_showinputs("1");
                     this.__main_deglabel.Visible = false;
                     this.__main_perimeterlabel.Visible = true;
                     this.__main_directionslabel.Text = this.__main_lang("Enter any one input");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "32")
                     {
                     this.__main_octagonmenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[7]);
                     this.__main_alabel.Text = "r";
                     this.__main_blabel.Text = "R";
                     this.__main_clabel.Text = "s";
                     this.__main_showinputs("1");
                     this.__main_deglabel.Visible = false;
                     this.__main_perimeterlabel.Visible = true;
                     this.__main_directionslabel.Text = this.__main_lang("Enter any one input");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "33")
                     {
                     this.__main_polygonmenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[11]);
                     this.__main_alabel.Text = "r";
                     this.__main_blabel.Text = "R";
                     this.__main_clabel.Text = "s";
                     this.__main_dlabel.Text = "n";
                     this.__main_showinputs("2");
                     this.__main_deglabel.Visible = false;
                     this.__main_perimeterlabel.Visible = true;
                     // Unlike the other branches, this direction text is built from three
                     // separately translated fragments joined by the fixed text " n(# " and ") +
                     // ". Each fragment needs its own row in the language table.
                     this.__main_directionslabel.Text = __main_lang("Enter") + " n(# " + __main_lang("of sides") + ") + " + __main_lang("any one input");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "40")
                     {
                     this.__main_rightmenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[13]);
                     this.__main_alabel.Text = "a";
                     this.__main_blabel.Text = "b";
                     this.__main_clabel.Text = "c";
                     this.__main_showinputs("1");
                     this.__main_deglabel.Visible = false;
                     this.__main_perimeterlabel.Visible = true;
                     this.__main_directionslabel.Text = this.__main_lang("Enter any two inputs");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "41")
                     {
                     this.__main_acutemenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[0]);
                     this.__main_alabel.Text = "a";
                     this.__main_blabel.Text = "b";
                     this.__main_clabel.Text = "c";
                     this.__main_dlabel.Text = "h";
                     this.__main_showinputs("2");
                     this.__main_deglabel.Visible = false;
                     this.__main_perimeterlabel.Visible = true;
                     this.__main_directionslabel.Text = this.__main_lang("Enter any three inputs");
                     __main_exitwhile = true;
                     }
                  else if (__main_shapevalue == "42")
                     {
                     this.__main_obtusemenu.Checked = true;
                     this.__main_shapeimage.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[6]);
                     this.__main_alabel.Text = "a";
                     this.__main_blabel.Text = "b";
                     this.__main_clabel.Text = "c";
                     this.__main_dlabel.Text = "h";
                     this.__main_showinputs("2");
                     this.__main_deglabel.Visible = false;
                     this.__main_perimeterlabel.Visible = true;
                     this.__main_directionslabel.Text = this.__main_lang("Enter any three inputs");
                     __main_exitwhile = true;
                     }
                  // A non-empty code that matches no branch also leaves the loop here. In that
                  // case every menu item stays unchecked and the image and labels from the
                  // previous shape remain, but the inputs are still cleared.
                  if(__main_exitwhile || __main_shapevalue != "")
                     {
                     break;
                     }
                  __main_shapevalue = "0";
                  }

               // Clearing last resets the recorded and calculation flags, so the first focus event
               // after a shape change does not clear the window a second time.
               this.__main_clearwindow();
               return "";
               }
            catch(Exception e)
               {
               ShowError(e,"__main_initializewindow");
               return "";
               }


			
			}
      /// <summary>
      /// Updates the send label once the reply to a sent message arrives, using the reply text in
      /// __main_response.AsyncString.
      /// </summary>
      private string __main_response_stream()                     
            {
            
            try
               {
               // The check looks for a fixed English phrase in the reply. IndexOf returns -1 when
               // the phrase is missing, so a match anywhere, position 0 included, is a failure.
               if (this.__main_response.AsyncString.IndexOf("problem sending your request", 0) >= 0)
                  {
                  // This branch does not set the label color, so the failure text keeps whatever
                  // ForeColor the label already has.
                  this.__main_sendlabel.Text = this.__main_lang("Message could not be sent");
                  }
               else
                  {
                  this.__main_sendlabel.ForeColor = Color.FromArgb(-16777216);
                  // With English words this produces "Message sent.Thank you.", because the pieces
                  // are joined with "." and no space. A translated table supplies the two phrases
                  // separately.
                  this.__main_sendlabel.Text = this.__main_lang("Message sent") + "." + this.__main_lang("Thank you") + ".";
                  }
               return "";
               }
            catch(Exception e)
               {
               ShowError(e,"__main_response_stream");
               return "";
               }


			
			}
	  /// <summary>
	  /// Stores code "30" before rebuilding. The order matters, because __main_initializewindow
	  /// reads var__main_shapeselected to pick its branch.
	  /// </summary>
	  private string __main_pentagonmenu_click()                  
            {
            
            try
               {
               var__main_shapeselected = "30";
               this.__main_initializewindow();
               return "";
               }
            catch(Exception e)
               {
               ShowError(e,"__main_pentagonmenu_click");
               return "";
               }


			
			}
	  /// <summary>
	  /// Stores code "24" and then rebuilds the window in the five-input layout.
	  /// </summary>
	  private string __main_trapeziummenu_click()                 
            {
            
            try
               {
               var__main_shapeselected = "24";
               this.__main_initializewindow();
               return "";
               }
            catch(Exception e)
               {
               ShowError(e,"__main_trapeziummenu_click");
               return "";
               }


			
			}
	  /// <summary>
	  /// Keeps the right-edge image pinned to the screen width. For example, with screenX at 240
	  /// its Left becomes 230. It also reloads the background bitmap. It depends on
	  /// var__main_images having been filled by __main_populate_images, because entry 22 is read by
	  /// position.
	  /// </summary>
	  private string __main_flb_resize()                          
            {
            
            try
               {
               this.__main_rightedgeimage.Left = screenX-10;
               this.__main_calc.MyBitmap = this.Other.GetBitmapFromString(((String[])var__main_images)[22]);
               return "";
               }
            catch(Exception e)
               {
               ShowError(e,"__main_flb_resize");
               return "";
               }


			
			}
	  /// <summary>
	  /// Handles a change in the c box, but only while c holds the focus flag. Text set by code
	  /// while another box holds the flag is ignored.
	  /// </summary>
	  private string __main_cinputchanged_newevent()              
            {
            
            try
               {
               if (var__main_cfocus.ToLower(cul) != "true")
                  {
                  return "";
                  }
               __main_cinput.SelectionStart = __main_cinput.SelectionStart;
               //input validation
               if (this.Other.IsNumber(__main_cinput.Text) == "true" && double.Parse(__main_cinput.Text, cul) > 0)
                  {
                   // Marking c as recorded tells __main_cinput's focus logic that a later
                   // calculation used c, so returning focus to c will not clear the window.
                   var__main_crecorded = "true";
                  this.__main_calculateresult();

                  }
               else
                  {
                  var__main_crecorded = "false";
                  // On bad input any shown results are reset to their default labels. The other
                  // boxes keep their text and recorded flags.
                  this.__main_defaultlabels("false");
                  }
               return "";
               }
            catch(Exception e)
               {
               ShowError(e,"__main_cinputchanged_newevent");
               return "";
               }


			
			}
	  /// <summary>
	  /// Passes the stored var__main_totalarea to __main_runningtotal.
	  /// </summary>
	  private string __main_showmenu_click()                      
            {
            
            try
               {
               this.__main_runningtotal(this.var__main_totalarea);
               return "";
               }
            catch(Exception e)
               {
               ShowError(e,"__main_showmenu_click");
               return "";
               }


			
			}
	  /// <summary>
	  /// Stores code "42" and then rebuilds the window for the matching triangle layout.
	  /// </summary>
	  private string __main_obtusemenu_click()                    
            {
            
            try
               {
               var__main_shapeselected = "42";
               this.__main_initializewindow();
               return "";
               }
            catch(Exception e)
               {
               ShowError(e,"__main_obtusemenu_click");
               return "";
               }


			
			}
	  /// <summary>
	  /// Same focus rule as the d box: the window is cleared only when a calculation was already
	  /// done and the a box did not supply a value to it.
	  /// </summary>
	  private string __main_ainput_gotfocus()                     
            {
            
            try
               {
               if (var__main_arecorded.ToLower(cul) != "true" && var__main_calculationperformed.ToLower(cul) == "true")
                  {
                  this.__main_clearwindow();
                  }
               var__main_afocus = "true";
               var__main_bfocus = "false";
               var__main_cfocus = "false";
               var__main_dfocus = "false";
               var__main_efocus = "false";
               return "";
               }
            catch(Exception e)
               {
               ShowError(e,"__main_ainput_gotfocus");
               return "";
               }


			
			}
	  /// <summary>
	  /// Returns the five boxes to an empty, unrecorded state. Text colors are reset to opaque
	  /// black, the result labels go back to their defaults, and the calculation flag is cleared.
	  /// After this, any focus event leaves the inputs alone until a new calculation is done.
	  /// </summary>
	  private string __main_clearwindow()                         
            {
            
            try
               {
               // Input colors are reset before the text. This means a box drawn in another color
               // by earlier logic does not keep that color for new entries.
               this.__main_ainput.ForeColor = Color.FromArgb(-16777216);
               this.__main_binput.ForeColor = Color.FromArgb(-16777216);
               this.__main_cinput.ForeColor = Color.FromArgb(-16777216);
               this.__main_dinput.ForeColor = Color.FromArgb(-16777216);
               this.__main_einput.ForeColor = Color.FromArgb(-16777216);
               this.__main_ainput.Text = "";
               this.__main_binput.Text = "";
               this.__main_cinput.Text = "";
               this.__main_dinput.Text = "";
               this.__main_einput.Text = "";
               this.__main_defaultlabels("false");
               var__main_arecorded = "false";
               var__main_brecorded = "false";
               var__main_crecorded = "false";
               var__main_drecorded = "false";
               var__main_erecorded = "false";
               // Setting var__main_calculationperformed to "false" turns off the clear-on-focus
               // check in the focus handlers until the next calculation sets it again.
               var__main_calculationperformed = "false";
               return "";
               }
            catch(Exception e)
               {
               ShowError(e,"__main_clearwindow");
               return "";
               }


			
			}
   }
}
