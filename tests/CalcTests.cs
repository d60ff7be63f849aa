/*
 * Checks the calculator's main form: the shape menus, which labels and inputs each shape shows,
 * the values derived from two inputs, the angle unit and the saved preferences. Inputs and labels
 * are named a to e, and a test reads which of them are visible to learn a shape's fields. Texts
 * joins a menu's item texts with commas, so a separator shows as "-". Values are typed with
 * App.Type and read back as the text of the other boxes.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class CalcTests
{
    static string Texts(Menu menu) { return string.Join(",", menu.MenuItems.Cast<MenuItem>().Select(m => m.Text)); }

    [Fact]
    public void StartOpensCalcOnSegment()
    {
        using (App app = new App())
        {
            Form calc = app.Program.mainForm;
            Assert.Equal("Area Calculator", app.Get(() => calc.Text));
            // CEnhancedForm.show sets ClientSize again after Show, because the menu bar takes
            // height from the client area, so the form keeps its full size under the menu.
            Assert.Equal(new Size(238, 268), app.Get(() => calc.ClientSize));
            Assert.True(app.Get(() => ((MenuItem)app.Control("__main_segmentmenu")).Checked));
            Assert.Equal("L r φ c h", app.Get(() => string.Join(" ", new[] { "a", "b", "c", "d", "e" }.Select(n => (Label)app.Control("__main_" + n + "label")).Where(l => l.Visible).Select(l => l.Text))));
            Assert.Equal("Enter any two inputs", app.Text("__main_directionslabel"));
            Assert.Equal("Done,Menu", app.Get(() => Texts(calc.Menu)));
            Assert.Equal("Circles,Hyperbolas,Rectangles,Polygons,Triangles,-,Running Total,Show Formula...,Copy,Options", app.Get(() => Texts((MenuItem)app.Control("__main_mainmenu"))));
            Assert.Equal("Degrees,Radians,-,Language...,-,About...", app.Get(() => Texts((MenuItem)app.Control("__main_optionsmenu"))));
        }
    }

    [Fact]
    public void EachShapeShowsItsInputsAndTrialFormulas()
    {
        string[][] shapes =
        {
            new[] { "circle", "r d" }, new[] { "ellipse", "a b" }, new[] { "sector", "L r φ" }, new[] { "segment", "L r φ c h" },
            new[] { "ring", "r R" }, new[] { "ringsector", "r R φ" }, new[] { "hyperbola", "a b x y" }, new[] { "parabola", "x y" },
            new[] { "cycloid", "L r" }, new[] { "square", "s d" }, new[] { "rectangle", "a b d" }, new[] { "parallelogram", "b h" },
            new[] { "trapezoid", "a b h" }, new[] { "trapezium", "a b c h H" }, new[] { "pentagon", "r R s" }, new[] { "hexagon", "r R s" },
            new[] { "octagon", "r R s" }, new[] { "polygon", "r R s n" }, new[] { "right", "a b c" }, new[] { "acute", "a b c h" },
            new[] { "obtuse", "a b c h" },
        };
        using (App app = new App())
        {
            foreach (string[] shape in shapes)
            {
                app.Click("__main_" + shape[0] + "menu");
                // The whole list is read back after each click, because clicking one shape must
                // leave every other shape's item unchecked.
                string[] checkedShapes = app.Get(() => shapes.Where(s => ((MenuItem)app.Control("__main_" + s[0] + "menu")).Checked).Select(s => s[0]).ToArray());
                Assert.Equal(new[] { shape[0] }, checkedShapes);
                string labels = app.Get(() => string.Join(" ", new[] { "a", "b", "c", "d", "e" }.Select(n => (Label)app.Control("__main_" + n + "label")).Where(l => l.Visible).Select(l => l.Text)));
                int inputs = app.Get(() => new[] { "a", "b", "c", "d", "e" }.Count(n => ((TextBox)app.Control("__main_" + n + "input")).Visible));
                Assert.Equal(shape[1], labels);
                Assert.Equal(shape[1].Split(' ').Length, inputs);
                Assert.Equal(shape[0] == "segment" ? "A = ½[rL-c(r-h)]" : "A = Full Version Only", app.Text("__main_arealabel"));
            }
        }
    }

    [Fact]
    public void SegmentCalculatesFromArcAndRadius()
    {
        using (App app = new App())
        {
            // With the segment's labels L r φ c h, input a is the arc length L and b is the radius
            // r. L = π and r = 2 give φ = L/r = π/2, which shows as 90 degrees.
            app.Type("__main_ainput", "3.14159265358979");
            Assert.Equal("Enter one additional input", app.Text("__main_directionslabel"));
            app.Type("__main_binput", "2");
            Assert.Equal(90, double.Parse(app.Text("__main_cinput"), App.Invariant), 9);
            // Height h = r(1 − cos(φ/2)) = 2 − √2 ≈ 0.5858 and chord c = 2r·sin(φ/2) = 2√2 ≈
            // 2.8284. The chord box, which was not typed in, shows in blue.
            Assert.StartsWith("0.5857", app.Text("__main_einput"));
            Assert.StartsWith("2.8284", app.Text("__main_dinput"));
            Assert.Equal(Color.Blue.ToArgb(), app.Get(() => ((TextBox)app.Control("__main_dinput")).ForeColor.ToArgb()));
            // Area ½[rL − c(r − h)] = ½[2π − 2√2·√2] = π − 2 ≈ 1.1416, and perimeter L + c = π +
            // 2√2 ≈ 5.9700.
            Assert.StartsWith("A = 1.1415", app.Text("__main_arealabel"));
            Assert.StartsWith("P = 5.9700", app.Text("__main_perimeterlabel"));
        }
    }

    [Fact]
    public void SegmentRejectsHeightAboveRadiusAndNonNumbers()
    {
        using (App app = new App())
        {
            app.Type("__main_binput", "2");
            // A height of 3 above the radius of 2 gives no segment, so the directions turn red.
            app.Type("__main_einput", "3");
            Assert.Equal("r must be greater than h", app.Text("__main_directionslabel"));
            Assert.Equal(Color.Red.ToArgb(), app.Get(() => ((Label)app.Control("__main_directionslabel")).ForeColor.ToArgb()));
            app.Click("__main_segmentmenu");
            // Neither a non-number nor a negative arc gives an angle or an area. The segment menu
            // is clicked again after each try, so the next try starts from the state the menu
            // sets.
            foreach (string text in new[] { "abc", "-1" })
            {
                app.Type("__main_ainput", text);
                app.Type("__main_binput", "2");
                Assert.Equal("", app.Text("__main_cinput"));
                Assert.Equal("A = ½[rL-c(r-h)]", app.Text("__main_arealabel"));
                app.Click("__main_segmentmenu");
            }
        }
    }

    [Fact]
    public void CircleAndObtuseFillDerivedInputsAndShowTrialTexts()
    {
        using (App app = new App())
        {
            app.Click("__main_circlemenu");
            app.Type("__main_ainput", "2");
            // For a circle the diameter is d = 2r, so r = 2 fills 4, and the area stays the trial
            // text.
            Assert.Equal("4", app.Text("__main_binput"));
            Assert.Equal("A = Full Version Only", app.Text("__main_arealabel"));
            // Side a, base b and height h: the third side is √(a² + b² + 2b·√(a² − h²)).
            app.Click("__main_obtusemenu");
            app.Type("__main_ainput", "5");
            app.Type("__main_binput", "3");
            app.Type("__main_dinput", "4");
            // With a = 5, b = 3 and h = 4, √(25 − 16) = 3, so the third side is √(25 + 9 + 2·3·3)
            // = √52 ≈ 7.2111.
            Assert.StartsWith("7.2111", app.Text("__main_cinput"));
            Assert.Equal("A = Full Version Only", app.Text("__main_arealabel"));
        }
    }

    [Fact]
    public void RadiansAndDegreesChangeTheAngle()
    {
        using (App app = new App())
        {
            app.Type("__main_ainput", "3.14159265358979");
            app.Type("__main_binput", "2");
            app.Click("__main_radiansmenu");
            Assert.Equal("rad", app.Text("__main_deglabel"));
            // The same π/2 angle in radians, as the program formats the number.
            Assert.Equal("1.5707963267949", app.Text("__main_cinput"));
            app.Click("__main_degreesmenu");
            Assert.Equal("deg", app.Text("__main_deglabel"));
            // Switching back converts to degrees again. The text is compared to nine places
            // because the conversion can leave rounding.
            Assert.Equal(90, double.Parse(app.Text("__main_cinput"), App.Invariant), 9);
        }
    }

    [Fact]
    public void DoneSavesPreferencesForTheNextStart()
    {
        using (App app = new App())
        {
            app.Click("__main_circlemenu");
            app.Click("__main_radiansmenu");
        }
        // Leaving the App clicks Done, which must have written preferences.ini. The next start
        // keeps that file and restores the shape and the unit.
        Assert.True(File.Exists(Path.Combine(App.Dir, "preferences.ini")));
        using (App app = new App(fresh: false))
        {
            Assert.True(app.Get(() => ((MenuItem)app.Control("__main_circlemenu")).Checked));
            Assert.True(app.Get(() => ((MenuItem)app.Control("__main_radiansmenu")).Checked));
            Assert.Equal("rad", app.Text("__main_deglabel"));
        }
    }
}
