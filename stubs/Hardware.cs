// Stand-in for the Hardware library: puts text on the clipboard of the desktop.
using System.Windows.Forms;

namespace System
{
    public class Hardware
    {
        public void SetClipboardData(string text)
        {
            Clipboard.SetDataObject(text, true);
        }
    }
}
