using System; using System.Threading;
class P { static void Main() {
  var r = new HTTP.WebRequest("http://www.syretec.example/areacalculator/notifications.php"); r.Method="POST"; r.ContentType="application/x-www-form-urlencoded";
  var b = new BinaryFile.BinaryFile(r.GetStream(), true); b.WriteBytes(b.StringToBytes("lang=English&v=1.0"));
  var done = new ManualResetEvent(false);
  r.Response += delegate { Console.WriteLine("code " + r.ResponseCode); done.Set(); };
  r.GetAsyncResponse(); done.WaitOne(20000);
  if (r.AsyncResponse != null) { var w = new HTTP.WebResponse(); w.Value = r.AsyncResponse; var d2 = new ManualResetEvent(false); w.Stream += delegate { Console.WriteLine("text [" + w.AsyncString + "]"); d2.Set(); }; w.GetAsyncString(); d2.WaitOne(20000); }
}}
