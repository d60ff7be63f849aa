// Stand-in for the HTTP library over System.Net: a request whose body is written to GetStream()
// and sent by GetAsyncResponse(), and a response whose text GetAsyncString() reads. Both raise
// their event on the thread that started them (the program's UI thread), through a control made
// there.
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace HTTP
{
    public class WebRequest
    {
        private string url;
        private MemoryStream body = new MemoryStream();
        public string Method = "GET";
        public string ContentType;
        //The HTTP status code, or 0 when the request could not be sent
        public int ResponseCode;
        public System.Net.WebResponse AsyncResponse;
        public event EventHandler Response;

        public WebRequest(string url)
        {
            this.url = url;
        }

        public Stream GetStream()
        {
            return body;
        }

        public void GetAsyncResponse()
        {
            Control caller = Caller();
            byte[] data = body.ToArray();
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(url);
                    request.Method = Method;
                    request.ContentType = ContentType;
                    if (data.Length > 0)
                    {
                        using (Stream stream = request.GetRequestStream()) stream.Write(data, 0, data.Length);
                    }
                    AsyncResponse = request.GetResponse();
                    ResponseCode = (int)((HttpWebResponse)AsyncResponse).StatusCode;
                }
                catch (WebException e)
                {
                    AsyncResponse = e.Response;
                    ResponseCode = e.Response == null ? 0 : (int)((HttpWebResponse)e.Response).StatusCode;
                }
                Raise(caller, delegate { if (Response != null) Response(this, EventArgs.Empty); });
            });
        }

        //A control made on the calling thread, to raise an event back on that thread
        internal static Control Caller()
        {
            Control caller = new Control();
            IntPtr handle = caller.Handle;
            return caller;
        }

        internal static void Raise(Control caller, MethodInvoker raise)
        {
            caller.BeginInvoke(new MethodInvoker(delegate { caller.Dispose(); raise(); }));
        }
    }

    public class WebResponse
    {
        public System.Net.WebResponse Value;
        public string AsyncString;
        public event EventHandler Stream;

        public void GetAsyncString()
        {
            Control caller = WebRequest.Caller();
            ThreadPool.QueueUserWorkItem(delegate
            {
                using (StreamReader reader = new StreamReader(Value.GetResponseStream())) AsyncString = reader.ReadToEnd();
                Value.Close();
                WebRequest.Raise(caller, delegate { if (Stream != null) Stream(this, EventArgs.Empty); });
            });
        }
    }
}
