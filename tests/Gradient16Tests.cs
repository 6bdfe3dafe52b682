/*
 * Drives the SimpleGradient editor the way a user does and checks what it hands back. Each test
 * builds an editor over a Gradient16Data, shows it and pumps messages once, then moves sliders,
 * picks a combo entry or clicks preset items, presses OK and reads GradientData and the rendered
 * Graphic bitmap. The helpers find controls by name or by position in the first non-menu toolbar,
 * so renaming or reordering those controls breaks every test. The last test saves a user preset
 * into a temp folder from one editor and loads it into a second editor over the same folder.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gradient16;
using TelveTia;
using Xunit;
using static VisualTemplateDesigner.Tests.MainWindow;

namespace VisualTemplateDesigner.Tests
{
    public class Gradient16Tests
    {
        /// <summary>Moves a blend thumb as the user does, through its slider.</summary>
        static void Thumb(SimpleGradient g, int n, int value) =>
            Find<strVert100Slider>(g, "strVert100Slider" + n).Controls.OfType<TrackBar>().First().Value = value;

        /// <summary>
        /// button1 is the editor's OK button; every test presses it before reading GradientData,
        /// because the edited values and the picture are read only after it.
        /// </summary>
        static void Ok(SimpleGradient g) => Find<Button>(g, "button1").PerformClick();

        /// <summary>
        /// MenuStrip derives from ToolStrip, so it is excluded to reach the editor's own toolbar;
        /// its first item is a drop-down whose entry 0 saves a user preset and entry 1 loads one.
        /// </summary>
        static ToolStripItemCollection Presets(SimpleGradient g) =>
            ((ToolStripDropDownButton)g.Controls.OfType<ToolStrip>().First(t => !(t is MenuStrip)).Items[0]).DropDownItems;

        static SimpleGradient Editor(Gradient16Data data, string userPreset = "")
        {
            var g = new SimpleGradient { GradientData = data, UserPreset = userPreset };
            // DoEvents after Show lets the form's load and layout run before a test touches its
            // controls.
            g.Show();
            Application.DoEvents();
            return g;
        }

        [Fact]
        public void Thumbs_MakeTheBlendCurveAndTheImageTheCallerReads()
        {
            // Black to white on a 40 x 80 picture, Style 0, with all thumbs left at their starting
            // values.
            var data = new Gradient16Data { StartColor = "#000000", EndColor = "#FFFFFF", Width = 40, Height = 80, Style = 0 };
            using (var g = Editor(data))
            {
                Thumb(g, 9, 10);
                Ok(g);
                // After OK the editor's GradientData has Blend9 at 10, while the caller's object
                // still holds 100, so it is not the object that was passed in.
                Assert.Equal(10, g.GradientData.Blend9);
                Assert.Equal(0, g.GradientData.Style);
                Assert.Equal(100, data.Blend9);
                var img = (Bitmap)g.Graphic;
                Assert.Equal(new Size(40, 80), img.Size);
                // the real end colours are read from the picture's first and last row
                Assert.Equal(Utilities.Colors.ColorToHexString(img.GetPixel(0, 0)), g.GradientData.RealStartColor);
                // The end colour is compared with exact white, while the start colour is compared
                // with whatever the top-left pixel holds.
                Assert.Equal("#FFFFFF", g.GradientData.RealEndColor);
                Assert.True(img.GetPixel(0, 0).R < 10);
                // the middle thumb at 10 keeps the middle of the picture dark
                Assert.True(img.GetPixel(20, 40).R < 100);
            }
        }

        [Fact]
        public void ThreeColours_TriangleCurveRunsThroughTheMiddleColourAtTheStoredSize()
        {
            // Style 4 with Enable2Colors paints start, middle and end colour as a triangle curve
            // over the stored 40 x 80.
            var data = new Gradient16Data { Enable2Colors = true, StartColor = "#FF0000", MedColor = "#00FF00", EndColor = "#0000FF", Width = 40, Height = 80, Style = 4 };
            using (var g = Editor(data))
            {
                Ok(g);
                var img = (Bitmap)g.Graphic;
                Assert.Equal(new Size(40, 80), img.Size);
                // Column 20 is the horizontal middle; row 40 is the vertical middle of 80 rows and
                // row 79 is the last.
                Color mid = img.GetPixel(20, 40), end = img.GetPixel(20, 79);
                Assert.True(mid.G > mid.R && mid.G > mid.B);
                Assert.True(end.B > end.G && end.B > end.R);
            }
        }

        [Fact]
        public void ThreeColours_OddHeightPaintsTheLastRowInTheEndColour()
        {
            // With 81 rows there is no single middle row, so this checks that the last row, index
            // 80, still comes out nearly pure blue.
            var data = new Gradient16Data { Enable2Colors = true, StartColor = "#FF0000", MedColor = "#00FF00", EndColor = "#0000FF", Width = 40, Height = 81, Style = 4 };
            using (var g = Editor(data))
            {
                Ok(g);
                var img = (Bitmap)g.Graphic;
                Assert.Equal(new Size(40, 81), img.Size);
                Color end = img.GetPixel(20, 80);
                Assert.True(end.B > 200 && end.R < 50 && end.G < 50, end.ToString());
            }
        }

        [Fact]
        public void PresetCurve_SetsAllThumbsAndUndoBringsTheOldCurveBack()
        {
            using (var g = Editor(new Gradient16Data { Style = 0 }))
            {
                // Combo entry 4 is a preset curve: after OK the outer thumbs are 0, the middle
                // thumb 100, and Style follows the entry as 4.
                Find<ComboBox>(g, "comboBox1").SelectedIndex = 4;
                Ok(g);
                Assert.Equal(new double[] { 0, 100, 0 }, new[] { g.GradientData.Blend1, g.GradientData.Blend9, g.GradientData.Blend17 });
                Assert.Equal(4, g.GradientData.Style);
                // Item 2 of the editor's toolbar undoes the preset, and the next OK reports the
                // starting curve of 0, 100, 100 again.
                g.Controls.OfType<ToolStrip>().First(t => !(t is MenuStrip)).Items[2].PerformClick();
                Ok(g);
                Assert.Equal(new double[] { 0, 100, 100 }, new[] { g.GradientData.Blend1, g.GradientData.Blend9, g.GradientData.Blend17 });
            }
        }

        [Fact]
        public void UserPreset_SavedWithItsPictureLoadsIntoAnotherEditor()
        {
            string dir = TestUtil.TempDir();
            // The temp folder is passed as UserPreset, and the saved preset file is expected there
            // as the typed name plus ".xml".
            using (var g = Editor(new Gradient16Data { Style = 0 }, dir))
            {
                Thumb(g, 5, 33);
                // The handler is registered before the click that opens ThumbSave, so it fills in
                // the name and presses the dialog's first button when the dialog appears.
                MyDialogsTests.WhenShown<ThumbSave>(f =>
                {
                    f.Controls.OfType<TextBox>().First().Text = "mine";
                    MyDialogsTests.Buttons(f)[0].PerformClick();
                });
                Presets(g)[0].PerformClick();
            }
            Assert.True(File.Exists(Path.Combine(dir, "mine.xml")));
            // A second editor over the same folder proves the preset is read from disk rather than
            // from the first editor.
            using (var g = Editor(new Gradient16Data { Style = 0 }, dir))
            {
                MyDialogsTests.WhenShown<ThumbLoad>(f =>
                {
                    // The only preset in the folder is the one saved above, so item 0 is "mine".
                    f.Controls.OfType<ListView>().First().Items[0].Selected = true;
                    MyDialogsTests.Buttons(f)[0].PerformClick();
                });
                Presets(g)[1].PerformClick();
                Ok(g);
                // 33 is the value thumb 5 had in the first editor.
                Assert.Equal(33, g.GradientData.Blend5);
            }
        }
    }
}
