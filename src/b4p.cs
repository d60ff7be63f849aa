/*
 * Runs a windowed area and perimeter calculator. Main builds a b4p instance, and its constructor
 * does all the work: it creates helpers, gives every program variable a default value, runs the
 * start sub and then runs the message loop on the form that ends up shown. Program state lives in
 * string fields holding "true"/"false" flags, shape codes and numeric text. Menu handlers change
 * the shape code and rebuild the window, text-change handlers validate input and trigger the
 * calculation, and __main_defaultlabels writes the formula text for the current shape. Each
 * __main_ sub catches its own exceptions and passes them to ShowError, which can set quitFlag and
 * close the main form.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dbasic.EnhancedControls;

namespace Dbasic
{
    public partial class b4p
    {
        public const double fixX = 1.0;
        public const double fixY = 1.0;
        /// <summary>
        /// scaleX takes its value from fixX, so changing fixX changes both.
        /// </summary>
        public const double scaleX = fixX;

        public EnhancedControls.CEnhancedForm mainForm;
        public EnhancedControls.CEnhancedForm shownForm;
        public EnhancedControls.CEnhancedObject CEnhancedObject;

        /// <summary>
        /// The case-insensitive and case-sensitive comparers and the numeric comparer are public so
        /// other code in the class can use the ordering it needs.
        /// </summary>
        public System.Collections.CaseInsensitiveComparer caseNotCompare;
        public System.Collections.Comparer caseCompare;
        public CCompareNumbers numbersCompare;

        /// <summary>
        /// Set when the user chooses to stop after an error, or by CloseProgram. Once set,
        /// ShowError returns true at once and shows no further dialog.
        /// </summary>
        public bool quitFlag;
        private Other Other = null;
        string[] localVars;

        public string dateFormat, timeFormat;
        public string b4pdir;
        public static string cPPC;

        /// <summary>
        /// A transparent colour and a brush in the same colour.
        /// </summary>
        public Color transColor = Color.Violet;
        public SolidBrush foreBrush = new SolidBrush(Color.Violet);

        /// <summary>
        /// Registry of subs by name, kept next to htControls.
        /// </summary>
        public Hashtable htSubs = new Hashtable();
        public CHtControls htControls = new CHtControls(); //the following control collection wont delete controls 
        //by itself when deleted (Lost References). use close(name)
        public System.Text.ASCIIEncoding ae = new System.Text.ASCIIEncoding();
        /// <summary>
        /// Public fields for the name of the event sender, the thread that built the program and
        /// the last caught exception. Shared with code outside this listing.
        /// </summary>
        public string sender = "";
        public System.Threading.Thread tdRunning;
        public Exception lastError = null;

        public Hashtable htStreams = new Hashtable(); //to store opened streams for dispose when closing b4p
        private Random rnd = new Random(); //To work with randomize and rnd

        /// <summary>
        /// These two values are reported as the screen height and width in the data that
        /// __main_sendmenu_click posts.
        /// </summary>
        public int screenY = 268;
        public int screenX = 238;
        public ArrayList alFormsDisplayOrder = new ArrayList();
        public string icon = "";

        string[] var__main_args = null;//main.args

        //--------------------------
        //┌────────────────────────┐
        //│main_(Internal) Variables│
        //└────────────────────────┘
        public static System.Globalization.CultureInfo cul = System.Globalization.CultureInfo.InvariantCulture;
        /// <summary>
        /// Fields typed as object hold arrays that _globals assigns. Each use casts them back, for
        /// example to string[] or string[,].
        /// </summary>
        private object var__main_shapes;//main.shapes
        private object var__main_images;//main.images
        private object var__main_language;//main.language
        private object var__main_langarray;//main.langarray
        /// <summary>
        /// String fields stand in for booleans and numbers. Flags are compared as ToLower(cul) ==
        /// "true", so "True" also counts as set. Numbers such as the results and the total area are
        /// kept as text.
        /// </summary>
        private string var__main_trialversion = "";//main.trialversion
        private object var__main_path;//main.path
        private string var__main_versionno = "";//main.versionno
        private string var__main_notifylook = "";//main.notifylook
        /// <summary>
        /// Numeric code of the current shape. __main_defaultlabels maps each code to its formulas,
        /// and the menu handlers set it, for example "2" for sector and "40" for right triangle.
        /// </summary>
        private string var__main_shapeselected = "";//main.shapeselected
        /// <summary>
        /// "true" selects the degree forms of the ring sector formulas, anything else the radian
        /// forms.
        /// </summary>
        private string var__main_degselected = "";//main.degselected
        private string var__main_langselected = "";//main.langselected
        private string var__main_ignorelang = "";//main.ignorelang
        private string var__main_idno = "";//main.idno
        private string var__main_notifytext = "";//main.notifytext
        private string var__main_arecorded = "";//main.arecorded
        /// <summary>
        /// The *recorded flags mark inputs that currently hold a valid positive number, and the
        /// *focus flags gate whether a text change on that input is processed at all.
        /// </summary>
        private string var__main_brecorded = "";//main.brecorded
        private string var__main_crecorded = "";//main.crecorded
        private string var__main_drecorded = "";//main.drecorded
        private string var__main_erecorded = "";//main.erecorded
        private string var__main_afocus = "";//main.afocus
        private string var__main_bfocus = "";//main.bfocus
        private string var__main_cfocus = "";//main.cfocus
        private string var__main_dfocus = "";//main.dfocus
        private string var__main_efocus = "";//main.efocus
        private string var__main_calculationperformed = "";//main.calculationperformed
        private string var__main_formulatext = "";//main.formulatext
        private string var__main_arearesult = "";//main.arearesult
        private string var__main_perimeterresult = "";//main.perimeterresult
        private string var__main_totalarea = "";//main.totalarea

        //-------------------------
        //┌───────────────────────┐
        //│main_Form1 Declarations│
        //└───────────────────────┘
        private EnhancedControls.CEnhancedForm __main_about;
        private EnhancedControls.CEnhancedForm __main_calc;

        //-------------------------
        //┌───────────────────────┐
        //│main_Form2 Declarations│
        //└───────────────────────┘
        private EnhancedControls.CEnhancedImage __main_rightedgeimage;
        private EnhancedControls.CEnhancedLabel __main_notifylabel;//Notification message
        private EnhancedControls.CEnhancedLabel __main_notificationslabel;//Notifications:
        private EnhancedControls.CEnhancedLabel __main_applabel;//Area Calculator 1.0
        private EnhancedControls.CEnhancedLabel __main_urlaboutlabel;//Contact URL
        private EnhancedControls.CEnhancedLabel __main_langlabel;//Language:
        private EnhancedControls.CEnhancedLabel __main_sendlabel;//Give us your opinion...
        private EnhancedControls.CEnhancedTextBox __main_sendtextbox;//Textbox image for sending a message to our server.
        private EnhancedControls.CEnhancedCombo __main_langcombobox;//Select language
        private EnhancedControls.CEnhancedMenu __main_doneaboutmenu;//Done
        private EnhancedControls.CEnhancedMenu __main_sendmenu;//Send

        //-------------------------
        //┌───────────────────────┐
        //│main_Form3 Declarations│
        //└───────────────────────┘
        private EnhancedControls.CEnhancedLabel __main_urllabel;//URL
        private EnhancedControls.CEnhancedImage __main_logoimage;//right side image
        private EnhancedControls.CEnhancedLabel __main_deglabel;//degrees mode
        private EnhancedControls.CEnhancedLabel __main_arealabel;//Area = 
        private EnhancedControls.CEnhancedLabel __main_perimeterlabel;//Circumference/Perimeter = 
        private EnhancedControls.CEnhancedLabel __main_directionslabel;
        private EnhancedControls.CEnhancedLabel __main_elabel;//e
        private EnhancedControls.CEnhancedLabel __main_dlabel;//d
        private EnhancedControls.CEnhancedLabel __main_clabel;//c
        private EnhancedControls.CEnhancedLabel __main_blabel;//b
        private EnhancedControls.CEnhancedLabel __main_alabel;//a
        private EnhancedControls.CEnhancedTextBox __main_ainput;//A
        private EnhancedControls.CEnhancedTextBox __main_binput;//B
        private EnhancedControls.CEnhancedTextBox __main_cinput;//C
        private EnhancedControls.CEnhancedTextBox __main_dinput;//D
        private EnhancedControls.CEnhancedTextBox __main_einput;//E
        private EnhancedControls.CEnhancedImage __main_shapeimage;//shape image
        private EnhancedControls.CEnhancedMenu __main_donemenu;//Done
        private EnhancedControls.CEnhancedMenu __main_mainmenu;//Main
        private EnhancedControls.CEnhancedMenu __main_circlesmenu;//⌾ Circles
        private EnhancedControls.CEnhancedMenu __main_circlemenu;//Circle
        private EnhancedControls.CEnhancedMenu __main_ellipsemenu;//Ellipse
        private EnhancedControls.CEnhancedMenu __main_sectormenu;//Sector
        private EnhancedControls.CEnhancedMenu __main_segmentmenu;//Segment
        private EnhancedControls.CEnhancedMenu __main_ringmenu;//Ring
        private EnhancedControls.CEnhancedMenu __main_ringsectormenu;//Ring Sector
        private EnhancedControls.CEnhancedMenu __main_hyperbolasmenu;//⌔ Hyperbolas
        private EnhancedControls.CEnhancedMenu __main_hyperbolamenu;//Hyperbola
        private EnhancedControls.CEnhancedMenu __main_parabolamenu;//Parabola
        private EnhancedControls.CEnhancedMenu __main_cycloidmenu;//Cycloid
        private EnhancedControls.CEnhancedMenu __main_rectanglesmenu;//☐ Rectangles
        private EnhancedControls.CEnhancedMenu __main_squaremenu;//Square
        private EnhancedControls.CEnhancedMenu __main_rectanglemenu;//Rectangle
        private EnhancedControls.CEnhancedMenu __main_parallelogrammenu;//Parallelogram
        private EnhancedControls.CEnhancedMenu __main_trapezoidmenu;//Trapezoid
        private EnhancedControls.CEnhancedMenu __main_trapeziummenu;//Trapezium
        private EnhancedControls.CEnhancedMenu __main_polygonsmenu;//⬡ Polygons
        private EnhancedControls.CEnhancedMenu __main_pentagonmenu;//Pentagon
        private EnhancedControls.CEnhancedMenu __main_hexagonmenu;//Hexagon
        private EnhancedControls.CEnhancedMenu __main_octagonmenu;//Octagon
        private EnhancedControls.CEnhancedMenu __main_polygonmenu;//Polygon
        private EnhancedControls.CEnhancedMenu __main_trianglesmenu;//△ Triangles
        private EnhancedControls.CEnhancedMenu __main_rightmenu;//Right
        private EnhancedControls.CEnhancedMenu __main_acutemenu;//Acute
        private EnhancedControls.CEnhancedMenu __main_obtusemenu;//Obtuse
        private EnhancedControls.CEnhancedMenu __main_menu3;//-
        private EnhancedControls.CEnhancedMenu __main_runningtotalmenu;//Running total...
        private EnhancedControls.CEnhancedMenu __main_addmenu;//Add
        private EnhancedControls.CEnhancedMenu __main_subtractmenu;//Subtract
        private EnhancedControls.CEnhancedMenu __main_clearmenu;//Clear
        private EnhancedControls.CEnhancedMenu __main_menu4;//-
        private EnhancedControls.CEnhancedMenu __main_showmenu;//Show...
        private EnhancedControls.CEnhancedMenu __main_showformulamenu;//Formula
        private EnhancedControls.CEnhancedMenu __main_copymenu;//Copy...
        private EnhancedControls.CEnhancedMenu __main_copyareamenu;//Copy Area
        private EnhancedControls.CEnhancedMenu __main_copyperimetermenu;//Copy Perimeter
        private EnhancedControls.CEnhancedMenu __main_optionsmenu;//Options
        private EnhancedControls.CEnhancedMenu __main_degreesmenu;//Degrees
        private EnhancedControls.CEnhancedMenu __main_radiansmenu;//Radians
        private EnhancedControls.CEnhancedMenu __main_menu1;//-
        private EnhancedControls.CEnhancedMenu __main_languagemenu;//Choose Language...
        private EnhancedControls.CEnhancedMenu __main_menu5;//-
        private EnhancedControls.CEnhancedMenu __main_aboutmenu;//About

        /// <summary>
        /// One container object and one change event per input box, A through E.
        /// </summary>
        private Door.Object __main_binputobj;//binput_container
        private Door.Object __main_cinputobj;//cinput_container
        private Door.Object __main_ainputobj;//ainput_container
        private Door.Event __main_ainputchanged;//ainput_textchanged
        private Door.Object __main_dinputobj;//dinput_container
        private Door.Object __main_einputobj;//einput_container
        private Door.Event __main_binputchanged;//binput_textchanged
        private Door.Event __main_cinputchanged;//cinput_textchanged
        private Door.Event __main_dinputchanged;//dinput_textchanged
        private Door.Event __main_einputchanged;//einput_textchanged

        private System.Hardware __main_hwclip;

        FormLib.FormLib __main_flb;

        /// <summary>
        /// Objects for the feedback POST and for a second request and response pair. Each object is
        /// also registered in htControls and CEnhancedObject.htObjectNames by its field name.
        /// </summary>
        HTTP.WebRequest __main_request;
        HTTP.WebResponse __main_response;
        private BinaryFile.BinaryFile __main_stream;
        HTTP.WebRequest __main_notifyrequest;
        HTTP.WebResponse __main_notifyresponse;
        private BinaryFile.BinaryFile __main_notifystream;

        //--------------------------
        //┌────────────────────────┐
        //│main_(Internal) Subs    │
        //└────────────────────────┘
        [STAThread]
        static void Main(string[] args)
        {
            // The reference is not kept because the constructor itself runs the message loop and
            // returns only when the program ends.
            new b4p(args);
        }

        //Constructor//
        public b4p(string[] args)
        {
            // Order matters. The helpers must exist before initialize runs, and _globals runs
            // after initialize and before the start sub, so the start sub sees the defaults.
            try
            {
                CEnhancedObject = new EnhancedControls.CEnhancedObject(this);

                Other = new Other(this);//to compare

                dateFormat = "MM/dd/yyyy";
                timeFormat = "HH:mm";
                tdRunning = System.Threading.Thread.CurrentThread;
                b4pdir = System.Windows.Forms.Application.StartupPath;
                // cPPC stays "false" here, so __main_sendmenu_click reports the device as "PC"
                // unless something sets it later.
                cPPC = "false";

                alFormsDisplayOrder = new ArrayList();

                var__main_args = args;

                this.initialize();//Init program

                this._globals();//Prepare global varibles declED in the configuration file

                this.__main_app_start();


                // The message loop runs only if the start sub showed a form. Otherwise the
                // constructor returns and the program ends.
                if (shownForm != null) Application.Run(shownForm);
            }
            catch (Exception e)
            {
                // Any exception during startup ends in this single message box. The program does
                // not continue after it.
                MessageBox.Show("Error loading program.\n" + e.Message, "Basic4ppc", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

        }

        //Attaches a sub to an event of a control that was created at runtime
        private void AddRuntimeEvent(string name, string eventName, string subName)
        {
            // Controls that implement IEnhancedControl wire their own runtime events. Any other
            // object is handed to CEnhancedObject together with its name so the event can be
            // mapped to the sub.
            if (htControls[name] is IEnhancedControl)
            {
                ((IEnhancedControl)htControls[name]).AddRunTimeEvent(eventName, subName);
                return;
            }
            CEnhancedObject.AddRunTimeEvent(htControls[name], name, eventName, subName);
        }

        //Compares two values, treating an empty string and "0" as equal
        public bool CompareEqual(string lSide, string rSide)
        {
            // Example: ("", "0") and ("0", "") are both true, ("", "") is true through the plain
            // comparison, and ("0", "00") is false because the strings differ.
            if (lSide == "" && rSide == "0" || lSide == "0" && rSide == "") return true;
            return lSide == rSide;
        }

        //same as CompareEqual, but only an empty left side matches "0"
        public bool LCompareEqual(string lSide, string rSide)
        {
            // Example: ("", "0") is true but ("0", "") is false. __main_defaultlabels relies on
            // this, so an empty shape code is treated like "0".
            if (lSide == "" && rSide == "0") return true;
            return lSide == rSide;
        }

        //Same as CompareEqual, but only an empty right side matches "0"
        public bool RCompareEqual(string lSide, string rSide)
        {
            // Example: ("0", "") is true but ("", "0") is false.
            if (lSide == "0" && rSide == "") return true;
            return lSide == rSide;
        }


        //Shows an Error message. If user decides to end program, this function derails the program by closing the main form
        public bool ShowError(Exception ex, string subName)
        {

            // The cursor is reset first so a wait cursor left by the failing sub does not stay on
            // screen during the dialog.
            Cursor.Current = Cursors.Default;
            // Once quitting has been decided, further errors are not reported and the caller is
            // simply told to stop.
            if (quitFlag) return true;

            // Every timer that is running is paused while the dialog is open, and only those
            // timers are listed so they can be restarted. Timers that were already off stay off.
            ArrayList stoppedTimers = new ArrayList();
            foreach (DictionaryEntry d in htControls)
            {
                Object control = d.Value;
                if (control is Timer)
                {
                    if (((Timer)control).Enabled)
                    {
                        ((Timer)control).Enabled = false;
                        stoppedTimers.Add(control);
                    }
                }
            }


            // The Yes/No dialog decides the outcome. No sets quitFlag and closes the main form.
            // Yes restarts the paused timers and returns false so the caller carries on.
            if (MessageBox.Show("An error occurred on sub " + subName + ".\r\n\r\n" + ex.Message + "\r\nContinue?", "Basic4ppc", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                quitFlag = true;
                // Closing the main form ends the message loop that the constructor started with
                // Application.Run, if the main form is the one being run.
                if (mainForm != null) mainForm.Close();

                return true; //means true: we decided to quit program
            }
            else
            {
                //we have here a copy
                foreach (Timer timer in stoppedTimers)
                {
                    timer.Enabled = true;
                }

                return false;
            }

        }


        //Call this sub to quit program
        public void CloseProgram()
        {

            // Setting quitFlag first means any error raised while tearing down returns at once
            // from ShowError without a dialog.
            quitFlag = true;

            shownForm = null;

            if (CEnhancedObject.htObjectNames != null) CEnhancedObject.htObjectNames.Clear();

            // Each value in htStreams is cast to IStream, so every entry stored there has to
            // implement it for this loop to complete.
            foreach (DictionaryEntry d in htStreams)
            {
                ((IStream)d.Value).Close();
            }
            htStreams.Clear();

            foreach (DictionaryEntry d in htControls)
            {
                Object o = d.Value;

                // Every form except mainForm is closed and every timer is stopped. Then each
                // object that is IDisposable is disposed, and any exception from Dispose is
                // swallowed so one failing control does not stop the rest.
                if (o is EnhancedControls.CEnhancedForm && o != mainForm) ((EnhancedControls.CEnhancedForm)o).Close();
                else if (o is Timer) ((Timer)o).Enabled = false;

                try { if (o != null && o is IDisposable) ((IDisposable)o).Dispose(); }
                catch { }
            }
            htControls.Clear();

            System.GC.Collect();
            // ExitThread ends the message loop on this thread, which lets Application.Run in the
            // constructor return.
            Application.ExitThread();

            Cursor.Current = Cursors.Default;


        }





        //Sets global variables. Defined in configuration file.
        private string _globals()
        {
            // Arrays start empty here. images must be refilled before __main_aboutload reads index
            // 22, or that read throws.
            var__main_shapes = new string[0];
            var__main_images = new string[0];
            var__main_language = new string[0];
            // The language table has room for 100 entries of two columns (key, text).
            // __main_lang_read writes one row per entry, so a file with more than 100 entries
            // throws and is reported through ShowError.
            var__main_langarray = new string[100, 2];
            var__main_path = new string[0];
            var__main_versionno = "1.0";
            var__main_trialversion = "true";
            var__main_idno = " ";
            // Starting shape code "3", the only shape whose formulas show while trialversion is
            // "true".
            var__main_shapeselected = "3";
            var__main_degselected = "true";
            var__main_langselected = "English";
            var__main_ignorelang = "true";
            var__main_notifylook = "true";
            var__main_notifytext = " ";
            var__main_arecorded = "false";
            var__main_brecorded = "false";
            var__main_crecorded = "false";
            var__main_drecorded = "false";
            var__main_erecorded = "false";
            var__main_afocus = "false";
            var__main_bfocus = "false";
            var__main_cfocus = "false";
            var__main_dfocus = "false";
            var__main_efocus = "false";
            var__main_calculationperformed = "false";
            var__main_formulatext = "";
            var__main_arearesult = "0";
            var__main_perimeterresult = "0";
            var__main_totalarea = "0";
            return "";
        }

        private string __main_clearmenu_click()
        {
            try
            {
                // Resets the running total kept as text.
                var__main_totalarea = "0";
                return "";
            }
            catch (Exception e) { ShowError(e, "__main_clearmenu_click"); return ""; }
        }

        private string __main_dinputchanged_newevent()
        {
            try
            {
                // Changes are ignored unless the D box is flagged as having focus, so text set
                // while that flag is not "true" does not recalculate.
                if (var__main_dfocus.ToLower(cul) != "true")
                {
                    return "";
                }


                //Ensures that the caret will remain in the same position
                // The caret position is read back and reassigned unchanged so it stays where the
                // user typed.
                __main_dinput.SelectionStart = __main_dinput.SelectionStart;

                // The && short-circuits, so double.Parse runs only after IsNumber returns "true".
                // Example: "2.5" sets drecorded and recalculates, while "0", "-3" or "abc" clear
                // it and restore the formula labels through __main_defaultlabels("false").
                if (Other.IsNumber(__main_dinput.Text) == "true" && double.Parse(__main_dinput.Text, cul) > 0)
                {
                    var__main_drecorded = "true";
                    __main_calculateresult();
                }
                else
                {
                    var__main_drecorded = "false";
                    __main_defaultlabels("false");
                }
                return "";

            }
            catch (Exception e) { ShowError(e, "__main_dinputchanged_newevent"); return ""; }

        }

        /// <summary>
        /// Escapes the characters that would break a form-urlencoded body: "&amp;" would start a
        /// new field and "+" would decode as a space. Example: "a+b &amp; c" becomes "a%2Bb %26 c",
        /// and each CRLF becomes "%0D".
        /// </summary>
        private string __main_replacesendchars(string var__main_replaceme)
        {
            try
            {

                //Convert&
                var__main_replaceme = var__main_replaceme.Replace("\r\n", "%0D");
                var__main_replaceme = var__main_replaceme.Replace("&", "%26");
                var__main_replaceme = var__main_replaceme.Replace("+", "%2B");
                return var__main_replaceme;
            }
            catch (Exception e) { ShowError(e, "__main_replacesendchars"); return ""; }

        }

        private string __main_aboutload()
        {
            try
            {

                // Index 22 of the images array must exist, or the cast and index throw into the
                // catch below. A null entry is turned into "" before it is converted to a bitmap.
                string var__main_aboutimage = ((string[])var__main_images)[22];
                __main_about.MyBitmap = Other.GetBitmapFromString(var__main_aboutimage == null ? "" : var__main_aboutimage);



                __main_loadcombobox();
                __main_sendtextbox.Focus();
                __main_notifylabel.Text = var__main_notifytext;
                // -16777216 + R*65536 + G*256 + B builds an opaque ARGB value. (0,0,0) gives black
                // and (255,0,0) gives red.
                if (var__main_notifylook.ToLower(cul) == "true")
                {
                    __main_notificationslabel.ForeColor = Color.FromArgb(-16777216 + (00 * 65536) + (00 * 256) + 00);
                    __main_notificationslabel.Text = __main_lang("Notification") + ":";
                }
                else
                {
                    // The unread look shows a red "New Notification:" header and hides the control
                    // registered as "__main_notificationimage", which has to exist in htControls.
                    // It then sets the flag back to "true" so the next load shows the plain look.
                    __main_notificationslabel.ForeColor = Color.FromArgb(-16777216 + (255 * 65536) + (00 * 256) + 00);
                    __main_notificationslabel.Text = __main_lang("New") + " " + __main_lang("Notification") + ":";
                    ((EnhancedControls.CEnhancedImage)htControls["__main_notificationimage"]).Visible = false;
                    var__main_notifylook = "true";
                }
                __main_sendtextbox.Text = "";
                return "";
            }
            catch (Exception e) { ShowError(e, "__main_aboutload"); return ""; }

        }

        private string __main_languagemenu_click()
        {
            try
            {
                // The form is shown before __main_aboutload fills the combo box, sets focus and
                // clears the text box.
                __main_about.show();
                __main_aboutload();
                return "";
            }
            catch (Exception e) { ShowError(e, "__main_languagemenu_click"); return ""; }

        }

        private string __main_sectormenu_click()
        {
            try
            {
                // Each shape menu handler follows the same pattern: store the shape code, then
                // rebuild the window for it.
                var__main_shapeselected = "2";
                __main_initializewindow();
                return "";
            }
            catch (Exception e) { ShowError(e, "__main_sectormenu_click"); return ""; }

        }

        private string __main_showformulamenu_click()
        {
            try
            {
                // The formula text shown here is the text that __main_defaultlabels last wrote to
                // var__main_formulatext.
                __main_showformula();
                return "";
            }
            catch (Exception e) { ShowError(e, "__main_showformulamenu_click"); return ""; }

        }

        /// <summary>
        /// Writes the area and perimeter formula labels and var__main_formulatext for the current
        /// shape code. Passing "true" only clears the directions label and leaves the formula
        /// labels as they are.
        /// </summary>
        private string __main_defaultlabels(string var__main_clearlabel)
        {
            try
            {
                string var__main_formulaarea, var__main_formulaperimeter;
                bool _flag_done = false;

                if (var__main_clearlabel.ToLower(cul) == "true")
                {
                    __main_directionslabel.Text = "";
                    return "";
                }
                var__main_formulaarea = "";
                var__main_formulaperimeter = "";

                // The loop runs a second time only when the code is empty. It then retries as "0"
                // (circle). An unknown non-empty code breaks at once with both formulas empty.
                string var__main_shapecase = var__main_shapeselected;
                while (true)
                {
                    if (var__main_shapecase == "0")
                    {
                        var__main_formulaarea = "πr²";
                        var__main_formulaperimeter = "2πr";
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "1")
                    {
                        var__main_formulaarea = "πab";
                        var__main_formulaperimeter = "π√[2(a²+b²)]";
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "2")
                    {
                        var__main_formulaarea = "½rL";
                        var__main_formulaperimeter = "2r+L";
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "3")
                    {
                        var__main_formulaarea = "½[rL-c(r-h)]";
                        var__main_formulaperimeter = "L+c";
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "4")
                    {
                        var__main_formulaarea = "π(R²-r²)";
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "5")
                    {
                        // The ring sector formulas depend on the angle unit. The degree forms
                        // divide by 360 or 180, and the radian forms use ½φ and φ directly.
                        if (var__main_degselected.ToLower(cul) == "true")
                        {
                            var__main_formulaarea = "φπ(R²-r²)/360";
                            var__main_formulaperimeter = "2(R-r)+φπ(R+r)/180";
                        }
                        else
                        {
                            var__main_formulaarea = "½φ(R²-r²)";
                            var__main_formulaperimeter = "2(R-r)+φ(R+r)";
                        }
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "10")
                    {
                        var__main_formulaarea = "½xy-½ab*log(x/a+y/b)";
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "11")
                    {
                        var__main_formulaarea = "2xy/3";
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "12")
                    {
                        var__main_formulaarea = "3πr²";
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "20")
                    {
                        var__main_formulaarea = "s²";
                        var__main_formulaperimeter = "4s";
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "21")
                    {
                        var__main_formulaarea = "ab";
                        var__main_formulaperimeter = "2a+2b";
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "22")
                    {
                        var__main_formulaarea = "bh";
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "23")
                    {
                        var__main_formulaarea = "½(a+b)h";
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "24")
                    {
                        var__main_formulaarea = "½[(H+h)a+bh+cH]";
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "30")
                    {
                        var__main_formulaarea = "5sr/2";
                        var__main_formulaperimeter = "5s";
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "31")
                    {
                        var__main_formulaarea = "6sr/2";
                        var__main_formulaperimeter = "6s";
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "32")
                    {
                        var__main_formulaarea = "8sr/2";
                        var__main_formulaperimeter = "8s";
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "33")
                    {
                        var__main_formulaarea = "nsr/2";
                        var__main_formulaperimeter = "ns";
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "40")
                    {
                        var__main_formulaarea = "½ab";
                        var__main_formulaperimeter = "a+b+c";
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "41")
                    {
                        var__main_formulaarea = "½bh";
                        var__main_formulaperimeter = "a+b+c";
                        _flag_done = true;
                    }
                    else if (var__main_shapecase == "42")
                    {
                        var__main_formulaarea = "½bh";
                        var__main_formulaperimeter = "a+b+c";
                        _flag_done = true;
                    }
                    if (_flag_done || var__main_shapecase != "")
                    {
                        break;
                    }
                    var__main_shapecase = "0";
                }
                // In trial mode every code except "3" shows a placeholder instead of its formulas.
                // LCompareEqual("", "3") is false, so an empty code is also replaced.
                if (var__main_trialversion.ToLower(cul) == "true" && !LCompareEqual(var__main_shapeselected, "3"))
                {
                    var__main_formulaarea = __main_lang("Full Version Only");
                    var__main_formulaperimeter = "ShapeSoft.example";
                }

                __main_arealabel.Text = __main_lang("A") + " = " + var__main_formulaarea;
                // Because LCompareEqual treats an empty left side as "0", an empty code gets the
                // circle label "C =". Code "1" gets "C ≈" because its perimeter formula is an
                // approximation, and every other code gets "P =".
                if (LCompareEqual(var__main_shapeselected, "0"))
                {
                    __main_perimeterlabel.Text = __main_lang("C") + " = " + var__main_formulaperimeter;
                }
                else if (LCompareEqual(var__main_shapeselected, "1"))
                {
                    __main_perimeterlabel.Text = __main_lang("C") + " ≈ " + var__main_formulaperimeter;
                }
                else
                {
                    __main_perimeterlabel.Text = __main_lang("P") + " = " + var__main_formulaperimeter;
                }

                var__main_formulatext = __main_lang("Area") + " = " + var__main_formulaarea;
                // Example: code "21" outside trial mode gives "Area = ab", then a blank line, then
                // "Perimeter = 2a+2b". Code "4" gives only "Area = π(R²-r²)".
                if (!LCompareEqual(var__main_formulaperimeter, ""))
                {
                    var__main_formulatext = var__main_formulatext + "\r\n" + "\r\n";
                    // Codes below 2 (circle and ellipse) use the word Circumference, and all
                    // others use Perimeter. An empty code counts as 0.
                    if ((var__main_shapeselected == "" ? 0 : double.Parse(var__main_shapeselected, cul)) < 2)
                    {
                        var__main_formulatext = var__main_formulatext + __main_lang("Circumference");
                    }
                    else
                    {
                        var__main_formulatext = var__main_formulatext + __main_lang("Perimeter");
                    }
                    var__main_formulatext = var__main_formulatext + " = " + var__main_formulaperimeter;
                }


                // The directions label is set back to black, the colour value built as -16777216 +
                // 0.
                __main_directionslabel.ForeColor = Color.FromArgb(-16777216 + (00 * 65536) + (00 * 256) + 00);
                return "";


            }
            catch (Exception e)
            {
                ShowError(e, "__main_defaultlabels");
                return "";
            }
        }

        private string __main_trapezoidmenu_click()
        {
            try
            {
                var__main_shapeselected = "23";
                __main_initializewindow();
                return "";
            }
            catch (Exception e) { ShowError(e, "__main_trapezoidmenu_click"); return ""; }

        }

        /// <summary>
        /// Reads &lt;langsel&gt;.lng from the program folder as UTF-8 into the language table, then
        /// rebuilds the menus and the window. If the file does not exist, the rebuild still runs
        /// with whatever the table already holds.
        /// </summary>
        private string __main_lang_read(string var__main_langsel)
        {
            string var__main__lang_oneline = "";
            string var__main__lang_cleanline = "";
            string var__main__lang_included = "";
            string var__main___lang_leftside = "";
            string var__main___lang_rightside = "";
            string var__main__lang_inidatafinal = "";
            string var__main__lang_counter = "";
            string var__main__lang_lngfile = "";
            try
            {

                var__main__lang_lngfile = var__main_langsel + ".lng";
                if (System.IO.File.Exists(System.IO.Path.Combine(b4pdir, var__main__lang_lngfile)))
                {
                    // Adding under a fixed key means a reader still registered from an earlier
                    // call makes Add throw. That is why both exit paths below remove the key.
                    htStreams.Add("_main_c1", new CStreamReader(System.IO.Path.Combine(b4pdir, var__main__lang_lngfile), System.Text.Encoding.UTF8));

                    var__main__lang_oneline = ((System.IO.StreamReader)htStreams["_main_c1"]).ReadLine();
                    // The literal "@eof@" stands for end of file, so a line with exactly that text
                    // would also stop the loop.
                    var__main__lang_cleanline = var__main__lang_oneline == null ? "@eof@" : var__main__lang_oneline;

                    var__main__lang_counter = "0";
                    while (!(LCompareEqual(var__main__lang_cleanline, "@eof@")))
                    {
                        var__main__lang_included = Other.SubString(var__main__lang_cleanline, 0, 2);

                        if (!LCompareEqual(var__main__lang_included, "/*") && !LCompareEqual(var__main__lang_cleanline, ""))
                        {
                            // Double quotes and semicolons are stripped and " = " is tightened to
                            // "=" before the split. Example: Area = "Fläche"; becomes Area=Fläche,
                            // which gives key "Area" and text "Fläche".
                            var__main__lang_cleanline = var__main__lang_cleanline.Replace(Convert.ToChar(34).ToString(), "");

                            var__main__lang_cleanline = var__main__lang_cleanline.Replace(";", "");
                            var__main__lang_cleanline = var__main__lang_cleanline.Replace(" = ", "=");
                            var__main_language = var__main__lang_cleanline.Split("=".ToCharArray());

                            var__main___lang_leftside = ((string[])var__main_language)[0];
                            var__main___lang_leftside = (var__main___lang_leftside == null ? "" : var__main___lang_leftside);
                            ((string[,])var__main_langarray)[(int)(var__main__lang_counter == "" ? 0 : double.Parse(var__main__lang_counter, cul)), 0] = var__main___lang_leftside;
                            // A line without "=" has no second element, so this index throws and
                            // the catch closes the reader. Any text after a second "=" is dropped.
                            var__main___lang_rightside = ((string[])var__main_language)[1];
                            var__main___lang_rightside = (var__main___lang_rightside == null ? "" : var__main___lang_rightside);
                            ((string[,])var__main_langarray)[(int)(var__main__lang_counter == "" ? 0 : double.Parse(var__main__lang_counter, cul)), 1] = var__main___lang_rightside;

                            var__main__lang_inidatafinal = var__main__lang_inidatafinal + var__main___lang_leftside + "|" + var__main___lang_rightside + "\r\n";
                            // The row counter is kept as text and parsed again on every use. It
                            // starts at "0" and grows by one for each stored entry.
                            var__main__lang_counter = ((var__main__lang_counter == "" ? 0 : double.Parse(var__main__lang_counter, cul)) + 1).ToString(cul);
                        }

                        string nextLine;

                        if ((nextLine = ((System.IO.StreamReader)htStreams["_main_c1"]).ReadLine()) != null)
                        {
                            var__main__lang_cleanline = nextLine;
                        }
                        else
                        {
                            var__main__lang_cleanline = "@eof@";
                        }
                    }

                    // The reader is closed and removed from htStreams so the key "_main_c1" is
                    // free for the next call, where htStreams.Add would throw on a duplicate key.
                    if (htStreams.Contains("_main_c1"))
                    {
                        ((IStream)htStreams["_main_c1"]).Close();
                        htStreams.Remove("_main_c1");
                        System.GC.Collect();
                    }
                }
                // This rebuild runs after the reader is closed, using the table that was just
                // loaded.
                __main_loadinterface();
                __main_updatemenus();
                __main_initializewindow();
            }
            catch (Exception e)
            {
                // A failed read closes its reader too, so the next read or save can add the key.
                if (htStreams.Contains("_main_c1")) { ((IStream)htStreams["_main_c1"]).Close(); htStreams.Remove("_main_c1"); }
                ShowError(e, "__main_lang_read"); return "";
            }
            return "";
        }

        /// <summary>
        /// Posts the feedback text with language, version, id, device and screen size in
        /// form-urlencoded form. The call returns without waiting, and the reply arrives through
        /// the Response and Stream events.
        /// </summary>
        private string __main_sendmenu_click()
        {
            try
            {
                string var__main_device;
                string var__main_data;

                // The status turns red and shows a sending text until the response events update
                // it.
                __main_sendlabel.ForeColor = Color.FromArgb(-16777216 + (255 * 65536) + (00 * 256) + 00);
                __main_sendlabel.Text = __main_lang("Sending Message") + "...";


                // The previous request object is removed from htObjectNames before it is replaced,
                // so events of the old object no longer map to this name.
                if (htControls["__main_request"] != null) CEnhancedObject.htObjectNames.Remove(htControls["__main_request"]);
                __main_request = new HTTP.WebRequest("http://www.shapesoft.example/areacalculator/contact.php");
                htControls["__main_request"] = __main_request;
                // Registering the object under its name lets CEnhancedObject.OnObjectEvent route
                // its Response event to the matching sub.
                CEnhancedObject.htObjectNames[__main_request] = "__main_request";

                __main_request.Response += new EventHandler(CEnhancedObject.OnObjectEvent);

                __main_request.Method = "POST";
                __main_request.ContentType = "application/x-www-form-urlencoded";

                if (htControls["__main_stream"] != null) CEnhancedObject.htObjectNames.Remove(htControls["__main_stream"]);
                // The body is written to the request stream here, before GetAsyncResponse is
                // called.
                __main_stream = new BinaryFile.BinaryFile(__main_request.GetStream(), true);
                htControls["__main_stream"] = __main_stream;
                CEnhancedObject.htObjectNames[__main_stream] = "__main_stream";


                var__main_device = "PC";
                if (cPPC.ToLower(cul) == "true")
                {
                    var__main_device = "WM";
                }

                // Only the free-text field goes through __main_replacesendchars. The other values
                // are inserted exactly as they are.
                var__main_data = "lang=" + var__main_langselected + "&v=" + var__main_versionno + "&id=" + var__main_idno + "&hw=" + var__main_device + "&width=" + screenX.ToString(cul) + "&height=" + screenY.ToString(cul) + "&f=" + __main_replacesendchars(__main_sendtextbox.Text);

                __main_stream.WriteBytes(__main_stream.StringToBytes(var__main_data));

                if (htControls["__main_response"] != null) CEnhancedObject.htObjectNames.Remove(htControls["__main_response"]);
                __main_response = new HTTP.WebResponse();
                htControls["__main_response"] = __main_response;
                CEnhancedObject.htObjectNames[__main_response] = "__main_response";

                // The response is registered and its Stream event hooked before the asynchronous
                // request starts, so a reply cannot arrive with no handler attached.
                __main_response.Stream += new EventHandler(CEnhancedObject.OnObjectEvent);
                __main_request.GetAsyncResponse();

                return "";
            }
            catch (Exception e) { ShowError(e, "__main_sendmenu_click"); return ""; }

        }

        private string __main_rightmenu_click()
        {
            try
            {
                // Code "40" uses the formulas ½ab and a+b+c.
                var__main_shapeselected = "40";
                __main_initializewindow();
                return "";
            }
            catch (Exception e) { ShowError(e, "__main_rightmenu_click"); return ""; }

        }

        private string __main_rectanglemenu_click()
        {
            try
            {
                // Code "21" uses the formulas ab and 2a+2b.
                var__main_shapeselected = "21";
                __main_initializewindow();
                return "";
            }
            catch (Exception e) { ShowError(e, "__main_rectanglemenu_click"); return ""; }

        }
    }

}
