// Stand-in for the Door library: a reference to a control (Object) and a listener that raises
// NewEvent each time the named event of its target fires (Event).
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Door
{
    public class Object
    {
        public object Value;

        public Object(bool create)
        {
        }

        public void FromControl(Control control)
        {
            Value = control;
        }
    }

    public class Event
    {
        public event EventHandler NewEvent;

        public Event(object target, string eventName)
        {
            EventInfo ev = target.GetType().GetEvent(eventName);
            ev.AddEventHandler(target, new EventHandler(delegate { if (NewEvent != null) NewEvent(this, EventArgs.Empty); }));
        }
    }
}
