/*
 * Exercises the application's feedback sending and notification display against a Server instance,
 * driving controls by name through App. Do and Get run code through App, Click presses named
 * controls, and Wait polls until a condition holds. Notification tests close one App and start
 * another with fresh: false, checking what preferences.ini carries between runs.
 */
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class ServerTests
{
    static string Send(App app, string message)
    {
        app.Click("__main_aboutmenu");
        app.Do(() => ((TextBox)app.Control("__main_sendtextbox")).Text = message);
        // The reply can only be handled after this action, so the label is read as Send leaves it.
        return app.Get(() =>
        {
            ((MenuItem)app.Control("__main_sendmenu")).PerformClick();
            Label label = (Label)app.Control("__main_sendlabel");
            // Adding " (red)" lets one string assertion check both text and colour; ToArgb
            // compares only the colour value, while Color equality also compares names.
            return label.Text + (label.ForeColor.ToArgb() == Color.Red.ToArgb() ? " (red)" : "");
        });
    }

    static void WaitForText(App app, string name, string text)
    {
        // On timeout, Assert.Equal reports the expected and actual text instead of a bare timeout.
        try { App.Wait(() => app.Text(name) == text); }
        catch (System.TimeoutException) { Assert.Equal(text, app.Text(name)); }
    }

    [Fact]
    public void FeedbackIsSentAndStored()
    {
        using (Server server = new Server())
        using (App app = new App())
        {
            // Right after submitting, before any reply, the label shows the red sending text.
            Assert.Equal("Sending Message... (red)", Send(app, "Nice calculator"));
            WaitForText(app, "__main_sendlabel", "Message sent.Thank you.");
            Assert.Equal(Color.Black.ToArgb(), app.Get(() => ((Label)app.Control("__main_sendlabel")).ForeColor.ToArgb()));
            // The server writes what it receives to this file, with the text under "f" and "hw"
            // set to PC.
            string stored = File.ReadAllText(server.Messages);
            Assert.Contains("\"f\": \"Nice calculator\"", stored);
            Assert.Contains("\"hw\": \"PC\"", stored);
        }
    }

    [Fact]
    public void EmptyFeedbackOrNoServerIsNotSent()
    {
        using (App app = new App())
        {
            using (new Server())
            {
                // An empty message fails even with a server running.
                Send(app, "");
                WaitForText(app, "__main_sendlabel", "Message could not be sent");
            }
            // The server has been disposed by now, so a non-empty message fails too.
            Send(app, "Nice calculator");
            WaitForText(app, "__main_sendlabel", "Message could not be sent");
        }
    }

    static bool NotificationShown(App app)
    {
        return app.Get(() => app.Control("__main_notificationimage") != null && ((Control)app.Control("__main_notificationimage")).Visible);
    }

    // Waits until the notification check that the timer starts has been answered and handled.
    static void WaitForCheck(App app)
    {
        App.Wait(() => app.Get(() => app.Control("__main_notifyresponse") != null && ((HTTP.WebResponse)app.Control("__main_notifyresponse")).AsyncString != null));
        // The pause and the empty Do let the queued handler for the reply finish before the caller
        // asserts.
        Thread.Sleep(200);
        app.Do(() => { });
    }

    [Fact]
    public void NewNotificationShowsUntilSeen()
    {
        using (new Server("Version 1.1 is out"))
        {
            using (App app = new App())
            {
                App.Wait(() => NotificationShown(app));
            }
            string[] saved = File.ReadAllLines(Path.Combine(App.Dir, "preferences.ini"));
            // Indexes 4 and 5 are the fifth and sixth lines; the last test writes true and Old
            // news there and expects no image.
            Assert.Equal(new[] { "false", "Version 1.1 is out" }, new[] { saved[4], saved[5] });
            using (App app = new App(fresh: false))
            {
                Assert.True(NotificationShown(app));
                app.Click("__main_aboutmenu");
                Assert.Equal("New Notification:", app.Text("__main_notificationslabel"));
                Assert.Equal(Color.Red.ToArgb(), app.Get(() => ((Label)app.Control("__main_notificationslabel")).ForeColor.ToArgb()));
                Assert.Equal("Version 1.1 is out", app.Text("__main_notifylabel"));
                // Opening About marks the notification as seen and hides the image.
                Assert.False(NotificationShown(app));
            }
            using (App app = new App(fresh: false))
            {
                WaitForCheck(app);
                // The server still sends the same text, but after the check is handled the image
                // stays hidden.
                Assert.False(NotificationShown(app));
            }
        }
    }

    [Fact]
    public void WithoutServerAboutShowsTheSavedNotification()
    {
        // With no Server running, the label text comes from this file.
        File.WriteAllText(Path.Combine(App.Dir, "preferences.ini"), "English\n3\ntrue\n261213120000\ntrue\nOld news\n");
        using (App app = new App(fresh: false))
        {
            App.Wait(() => app.Text("__main_notifylabel") == "Old news");
            app.Click("__main_aboutmenu");
            Assert.Equal("Notification:", app.Text("__main_notificationslabel"));
            Assert.Equal("Old news", app.Text("__main_notifylabel"));
            Assert.False(NotificationShown(app));
        }
    }
}
