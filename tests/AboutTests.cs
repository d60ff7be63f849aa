/*
 * Drives the program's about and language form through App, whose Get and Do run each read and
 * change on the program's UI thread. Shown reads the about form's Visible. Choose selects an entry
 * of the language combo by its text, which raises the combo's selection event and so the program's
 * relabelling. Each test starts with no saved preferences, except the second start of the restore
 * test, which keeps the file the first start wrote when it closed.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class AboutTests
{
    static bool Shown(App app) { return app.Get(() => ((Form)app.Control("__main_about")).Visible); }

    static void Choose(App app, string language)
    {
        // IndexOf gives -1 for a name not in the list, which deselects the combo, and
        // CEnhancedCombo raises its event only for an index of 0 or more, so nothing is
        // relabelled.
        app.Do(() => { ComboBox box = (ComboBox)app.Control("__main_langcombobox"); box.SelectedIndex = box.Items.IndexOf(language); });
    }

    [Fact]
    public void AboutShowsVersionHidesOnDoneAndOpensAgain()
    {
        using (App app = new App())
        {
            // Waits until the about form's image is in htControls, so the form exists before its
            // menu is clicked.
            App.Wait(() => app.Control("__main_logoaboutimage") != null);
            app.Click("__main_aboutmenu");
            Assert.True(Shown(app));
            Assert.Equal("Area Calculator v1.0", app.Text("__main_applabel"));
            Assert.Equal("English", app.Text("__main_langcombobox"));
            app.Click("__main_doneaboutmenu");
            Assert.False(Shown(app));
            app.Click("__main_languagemenu");
            Assert.True(Shown(app));
            // Close counts as a user close, so the closing handler of CEnhancedForm hides any form
            // but the main form instead of ending the program.
            app.Do(() => ((Form)app.Control("__main_about")).Close());
            Assert.False(Shown(app));
            Assert.True(app.Get(() => app.Program.mainForm.Visible));
        }
    }

    [Fact]
    public void ChoosingALanguageRelabelsAndEnglishTurnsBack()
    {
        using (App app = new App())
        {
            app.Click("__main_languagemenu");
            Assert.Equal(new[] { "English", "Nederlands" }, app.Get(() => ((ComboBox)app.Control("__main_langcombobox")).Items.Cast<string>().ToArray()));
            Choose(app, "Nederlands");
            Assert.Equal("Cirkel", app.Text("__main_circlemenu"));
            Assert.Equal("Vul twee waarden in", app.Text("__main_directionslabel"));
            Assert.Equal("Taal:", app.Text("__main_langlabel"));
            Choose(app, "English");
            Assert.Equal("Circle", app.Text("__main_circlemenu"));
            Assert.Equal("Enter any two inputs", app.Text("__main_directionslabel"));
            // A language file in UTF-8 keeps its accented letters.
            string german = Path.Combine(App.Dir, "Deutsch.lng");
            try
            {
                File.WriteAllText(german, "\"About\" = \"\u00dcber\";\n\"Circle\" = \"Kreis\";\n");
                // The language menu is opened again after the file is written, so the new Deutsch
                // entry can be chosen.
                app.Click("__main_languagemenu");
                Choose(app, "Deutsch");
                Assert.Equal("\u00dcber...", app.Text("__main_aboutmenu"));
            }
            finally { File.Delete(german); }
        }
    }

    [Fact]
    public void ChosenLanguageIsRestoredAtTheNextStart()
    {
        // An English file is not listed, as English is always the first choice.
        string english = Path.Combine(App.Dir, "English.lng");
        try
        {
            File.WriteAllText(english, "\"Circle\" = \"Circle\";\n");
            using (App app = new App())
            {
                app.Click("__main_languagemenu");
                Assert.Equal("English", app.Text("__main_langcombobox"));
                Choose(app, "Nederlands");
            }
            using (App app = new App(fresh: false))
            {
                Assert.Equal("Cirkel", app.Text("__main_circlemenu"));
                app.Click("__main_aboutmenu");
                Assert.Equal("Nederlands", app.Text("__main_langcombobox"));
            }
        }
        finally { File.Delete(english); }
    }
}
