// Stand-in for the FormLib library: raises Resize when its form is resized.
using System;
using System.Windows.Forms;

namespace FormLib
{
    public class FormLib
    {
        public event EventHandler Resize;

        public FormLib(Form form, Form program)
        {
            form.Resize += delegate { if (Resize != null) Resize(this, EventArgs.Empty); };
        }
    }
}
