using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dbasic;
using Dbasic.EnhancedControls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the program as Main does, on its own thread, and drives it through its controls.
public class App : IDisposable
{
    public static readonly string Dir = Application.StartupPath;
    public static readonly System.Globalization.CultureInfo Invariant = System.Globalization.CultureInfo.InvariantCulture;
    // The web servers' stand-in is reached as a proxy, on a port that is free when the tests start.
    public static readonly int ProxyPort = FreePort();
    public b4p Program;
    Thread thread;
    IAsyncResult pending;

    static App()
    {
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + ProxyPort);
    }

    static int FreePort()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public App(bool fresh = true)
    {
        if (fresh) File.Delete(Path.Combine(Dir, "preferences.ini"));
        CEnhancedObject.program = null;
        thread = new Thread(() => new b4p(new string[0]));
        thread.SetApartmentState(ApartmentState.STA);
        thread.IsBackground = true;
        thread.Start();
        Wait(() => { CheckNoError(); b4p p = CEnhancedObject.program; return p != null && p.mainForm != null && p.mainForm.IsHandleCreated; });
        Program = CEnhancedObject.program;
        Do(() => { }); // returns once the message loop runs, after the start
    }

    public static void Wait(Func<bool> done, int seconds = 15)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!done())
        {
            if (DateTime.Now > end) throw new TimeoutException();
            Thread.Sleep(20);
        }
    }

    public object Control(string name) { return Program.htControls[name]; }

    public T Get<T>(Func<T> read) { return (T)Program.mainForm.Invoke(read); }

    public string Text(string name) { return Get(() => Control(name) is MenuItem ? ((MenuItem)Control(name)).Text : ((Control)Control(name)).Text); }

    // Runs an action on the UI thread; returns when it ends or when it opens a dialog.
    public void Do(Action action)
    {
        pending = Program.mainForm.BeginInvoke(action);
        Wait(() => pending.IsCompleted || OpenDialog() != null);
        CheckNoError();
    }

    public void Click(string menu) { Do(() => ((MenuItem)Control(menu)).PerformClick()); }

    public void Type(string box, string text)
    {
        Do(() => { TextBox input = (TextBox)Control(box); input.Focus(); input.Text = text; });
    }

    static Form OpenDialog()
    {
        try { return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible); }
        catch (InvalidOperationException) { return null; }
    }

    static string DialogText(Form dialog)
    {
        return (string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
    }

    static string Close(Form dialog)
    {
        string text = DialogText(dialog);
        dialog.Invoke(new Action(dialog.Close));
        Wait(() => OpenDialog() != dialog);
        return text;
    }

    static void CheckNoError()
    {
        Form dialog = OpenDialog();
        if (dialog != null && DialogText(dialog).StartsWith("An error occurred")) throw new Exception("Error dialog: " + Close(dialog));
    }

    // Waits for the message box that the last action opened; returns its title and text and closes it.
    public string Dialog()
    {
        Wait(() => OpenDialog() != null);
        Form dialog = OpenDialog();
        string shown = dialog.Text + ": " + Close(dialog);
        Wait(() => pending.IsCompleted);
        return shown;
    }

    // Done: ends the program as the user does.
    public void Dispose()
    {
        if (thread.IsAlive) Click("__main_donemenu");
        Assert.True(thread.Join(15000));
    }
}
