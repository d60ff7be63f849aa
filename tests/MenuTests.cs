/*
 * Checks the menu commands that show message boxes or copy to the clipboard. App.Dialog waits for
 * the box a click opened, closes it and returns its title and text. SegmentArea enters L = π and r
 * = 2, whose area is π − 2 ≈ 1.1416 and whose perimeter is π + 2√2 ≈ 5.9700.
 */
using System.Windows.Forms;
using Xunit;

public class MenuTests
{
    static void SegmentArea(App app)
    {
        app.Type("__main_ainput", "3.14159265358979");
        app.Type("__main_binput", "2");
    }

    [Fact]
    public void ShowFormulaShowsTheShapesFormulas()
    {
        using (App app = new App())
        {
            app.Click("__main_showformulamenu");
            Assert.Equal("Formula: Area = ½[rL-c(r-h)]\r\n\r\nPerimeter = L+c", app.Dialog());
            app.Click("__main_circlemenu");
            app.Click("__main_showformulamenu");
            Assert.Equal("Formula: Area = Full Version Only\r\n\r\nCircumference = ShapeSoft.example", app.Dialog());
        }
    }

    [Fact]
    public void RunningTotalAddsSubtractsClearsAndShows()
    {
        using (App app = new App())
        {
            SegmentArea(app);
            app.Click("__main_addmenu");
            Assert.StartsWith("Total Area: 1.1415", app.Dialog());
            app.Click("__main_addmenu");
            // Adding twice gives 2(π − 2) ≈ 2.28318, and subtracting goes back to one area.
            Assert.StartsWith("Total Area: 2.2831", app.Dialog());
            app.Click("__main_subtractmenu");
            Assert.StartsWith("Total Area: 1.1415", app.Dialog());
            app.Click("__main_circlemenu");
            app.Type("__main_ainput", "2");
            app.Click("__main_addmenu");
            // A circle has only the trial text as its area, so adding it leaves the total
            // unchanged.
            Assert.StartsWith("Total Area: 1.1415", app.Dialog());
            app.Click("__main_clearmenu");
            app.Click("__main_showmenu");
            Assert.Equal("Total Area: 0", app.Dialog());
        }
    }

    [Fact]
    public void CopyPutsAreaAndPerimeterOnTheClipboard()
    {
        using (App app = new App())
        {
            SegmentArea(app);
            app.Click("__main_copyareamenu");
            // The clipboard is read through Get, on the program's UI thread.
            Assert.StartsWith("1.1415", app.Get(() => Clipboard.GetText()));
            app.Click("__main_copyperimetermenu");
            Assert.StartsWith("5.9700", app.Get(() => Clipboard.GetText()));
            app.Click("__main_circlemenu");
            app.Type("__main_ainput", "2");
            app.Click("__main_copyareamenu");
            Assert.Equal("Full Version Only", app.Get(() => Clipboard.GetText()));
        }
    }
}
