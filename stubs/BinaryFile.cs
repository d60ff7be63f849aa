// Stand-in for the BinaryFile library: writes text as bytes to a stream.
using System.IO;
using System.Text;

namespace BinaryFile
{
    public class BinaryFile
    {
        private Stream stream;
        private Encoding encoding;

        //utf8 picks UTF-8 for the text, else ASCII
        public BinaryFile(Stream stream, bool utf8)
        {
            this.stream = stream;
            encoding = utf8 ? Encoding.UTF8 : Encoding.ASCII;
        }

        public byte[] StringToBytes(string text)
        {
            return encoding.GetBytes(text);
        }

        public void WriteBytes(byte[] data)
        {
            stream.Write(data, 0, data.Length);
        }
    }
}
