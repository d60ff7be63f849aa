/*
 * Runs server.py with python3 on App.ProxyPort, the port named in the http_proxy setting that App
 * makes, so the program's web requests reach it. The constructor returns once a TCP connection to
 * that port succeeds. Dispose kills the process and deletes both files.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;

// The stand-in web server (stubs/server.py) on 127.0.0.1, at the port the tests' proxy setting names.
public class Server : IDisposable
{
    public readonly string Messages = Path.GetTempFileName();
    readonly string notification = Path.GetTempFileName();
    readonly Process process;

    public Server(string notificationText = "")
    {
        // Messages starts absent, and only its path is passed to the server.
        File.Delete(Messages);
        File.WriteAllText(notification, notificationText + "\n");
        ProcessStartInfo start = new ProcessStartInfo("python3", string.Format("\"{0}\" --port {1} --messages \"{2}\" --notification \"{3}\"",
            Path.Combine(App.Dir, "server.py"), App.ProxyPort, Messages, notification));
        start.UseShellExecute = false;
        start.RedirectStandardError = true;
        process = Process.Start(start);
        process.BeginErrorReadLine();
        App.Wait(() => { try { new TcpClient("127.0.0.1", App.ProxyPort).Close(); return true; } catch (SocketException) { return false; } });
    }

    public void Dispose()
    {
        process.Kill();
        process.WaitForExit();
        File.Delete(Messages);
        File.Delete(notification);
    }
}
