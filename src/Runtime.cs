using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;

namespace Dbasic
{
    // The sub wrappers that initialize registers in htSubs, by the number of arguments a sub takes.
    public delegate string del0();
    public delegate string del1(string var1);
    public delegate string del2(string var1, string var2);

    //The controls and objects of the program by their lower-case name
    public class CHtControls : Hashtable
    {
    }

    //The type of b4p.numbersCompare, which the program declares and never calls
    public class CCompareNumbers
    {
    }

    //A control that attaches a sub to one of its own events
    public interface IEnhancedControl
    {
        void AddRunTimeEvent(string eventName, string subName);
    }

    //A file stream kept in htStreams until the program closes it
    public interface IStream
    {
        void Close();
    }

    public class CStreamReader : StreamReader, IStream
    {
        public CStreamReader(string path, Encoding encoding) : base(path, encoding)
        {
        }
    }

    public class CStreamWriter : StreamWriter, IStream
    {
        public CStreamWriter(string path, bool append, Encoding encoding) : base(path, append, encoding)
        {
        }
    }

    //Text, file and name helpers that the subs call
    public class Other
    {
        private b4p program;

        public Other(b4p program)
        {
            this.program = program;
        }

        //Like String.Substring, but a text shorter than asked gives what it has
        public string SubString(string text, int start, int length)
        {
            if (start >= text.Length) return "";
            return text.Substring(start, Math.Min(length, text.Length - start));
        }

        public string IsNumber(string text)
        {
            double number;
            return double.TryParse(text, NumberStyles.Float, b4p.cul, out number) ? "true" : "false";
        }

        //Loads a picture whose path is relative to the program's folder
        public Bitmap GetBitmapFromString(string path)
        {
            return new Bitmap(Path.Combine(program.b4pdir, path));
        }

        //The name under which a control made at runtime is kept, less its first "_"
        public string FixRuntimeControlName(string name, string module)
        {
            return "_" + module + "_" + name;
        }

        //Fills the list kept in htControls under listName with the files of folder that match pattern
        public int FileSearch(string listName, string folder, string pattern)
        {
            ArrayList files = (ArrayList)program.htControls[listName];
            files.AddRange(Directory.GetFiles(folder, pattern));
            return files.Count;
        }
    }
}
