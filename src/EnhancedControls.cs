using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls
{
    //Routes the events of controls and library objects to the subs registered in htSubs
    public class CEnhancedObject
    {
        public static b4p program;
        //Library object -> its lower-case name
        public static Hashtable htObjectNames;

        public CEnhancedObject(b4p program)
        {
            CEnhancedObject.program = program;
            htObjectNames = new Hashtable();
        }

        //Runs the sub called subName, if the program has one
        public static void RaiseEvent(string subName, params string[] args)
        {
            Delegate sub = (Delegate)program.htSubs[subName];
            if (sub != null) sub.DynamicInvoke(args);
        }

        //The event handler of the library objects: each has one event, which runs the sub
        //named after the object and that event
        public static void OnObjectEvent(object sender, EventArgs e)
        {
            string name = (string)htObjectNames[sender];
            if (name == null) return;
            RaiseEvent(name + "_" + sender.GetType().GetEvents()[0].Name.ToLower(b4p.cul));
        }

        public static object GetControlStringOrRef(string module, string name)
        {
            return program.htControls[("__" + module + "_" + name).ToLower(b4p.cul)];
        }

        public static void AddRunTimeEvent(object control, string name, string eventName, string subName)
        {
            EventInfo ev = control.GetType().GetEvent(eventName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            ev.AddEventHandler(control, new EventHandler(delegate { RaiseEvent(subName); }));
        }
    }

    //A window of screenX x screenY whose background is drawn through graphics
    public class CEnhancedForm : Form
    {
        public string name = "";
        public Graphics graphics;
        private b4p program;

        public CEnhancedForm(b4p program)
        {
            this.program = program;
            ClientSize = new Size(program.screenX, program.screenY);
            BackgroundImage = new Bitmap(program.screenX, program.screenY);
            graphics = Graphics.FromImage(BackgroundImage);
        }

        public Image MyBitmap
        {
            get { return BackgroundImage; }
            set
            {
                graphics.DrawImage(value, 0, 0, BackgroundImage.Width, BackgroundImage.Height);
                Invalidate();
            }
        }

        public void AddEvents()
        {
            FormClosing += delegate(object sender, FormClosingEventArgs e)
            {
                CEnhancedObject.RaiseEvent(name + "_close");
                // Only the main form ends the program; the others are hidden so they can open again.
                if (this != program.mainForm && e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    Hide();
                }
            };
        }

        //The first form shown is the main form
        public void show()
        {
            if (program.mainForm == null) program.mainForm = this;
            program.shownForm = this;
            Show();
            // Once shown, the menu bar has taken its height from the client area.
            ClientSize = new Size(program.screenX, program.screenY);
            Activate();
        }

        public void close()
        {
            if (this == program.mainForm) Close();
            else Hide();
        }
    }

    public class CEnhancedLabel : Label
    {
        public string name = "";

        public CEnhancedLabel(b4p program)
        {
        }

        public bool Transparent
        {
            get { return BackColor == Color.Transparent; }
            set { if (value) BackColor = Color.Transparent; }
        }
    }

    public class CEnhancedTextBox : TextBox
    {
        public string name = "";

        public CEnhancedTextBox(b4p program)
        {
        }

        public bool multiline
        {
            get { return Multiline; }
            set { Multiline = value; }
        }

        public void AddEvents()
        {
            GotFocus += delegate { CEnhancedObject.RaiseEvent(name + "_gotfocus"); };
        }
    }

    public class CEnhancedCombo : ComboBox
    {
        public string name = "";

        public CEnhancedCombo(b4p program)
        {
        }

        public void AddEvents()
        {
            SelectedIndexChanged += delegate
            {
                // Clearing the list deselects (-1); only a real item counts as a selection.
                if (SelectedIndex >= 0) CEnhancedObject.RaiseEvent(name + "_selectionchanged", SelectedIndex.ToString(b4p.cul), SelectedItem.ToString());
            };
        }
    }

    //A menu item under a form's main menu or under another menu item; "-" is a separator
    public class CEnhancedMenu : MenuItem
    {
        public string name = "";
        private b4p program;

        public CEnhancedMenu(b4p program)
        {
            this.program = program;
        }

        public void AddToObject(string parentName)
        {
            object parent = program.htControls[parentName];
            if (parent is Form)
            {
                Form form = (Form)parent;
                if (form.Menu == null) form.Menu = new MainMenu();
                form.Menu.MenuItems.Add(this);
            }
            else ((MenuItem)parent).MenuItems.Add(this);
        }

        public void AddEvents()
        {
            Click += delegate { CEnhancedObject.RaiseEvent(name + "_click"); };
        }
    }

    public class CEnhancedImage : PictureBox
    {
        public string name = "";

        public CEnhancedImage(b4p program)
        {
        }

        //"cStretchImage" stretches the picture over the control
        public string MyImageMode
        {
            set { SizeMode = string.Equals(value, "cStretchImage", StringComparison.OrdinalIgnoreCase) ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal; }
        }

        public Image MyBitmap
        {
            get { return Image; }
            set { Image = value; }
        }

        public void AddEvents()
        {
            Click += delegate { CEnhancedObject.RaiseEvent(name + "_click"); };
        }
    }

    public class CEnhancedTimer : Timer
    {
        public string name = "";

        public CEnhancedTimer(b4p program)
        {
        }

        public void AddEvents()
        {
            Tick += delegate { CEnhancedObject.RaiseEvent(name + "_tick"); };
        }
    }
}
