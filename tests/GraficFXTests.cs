/*
 * Opens the two picture editors on a solid-colour start.png and clicks their private menu items
 * and buttons through reflection. The checks cover the pixel shown at (5,5), the numbered undo
 * files written to the temp folder, and what each editor hands back or saves to the image pool.
 * Dialogs that an effect opens are answered through MyDialogsTests.WhenShown.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GraficFX;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    public class GraficFXTests
    {
        static readonly Color Base = Color.FromArgb(255, 100, 60, 20);

        /// <summary>A w x h picture in colour c saved as start.png; temp is a new folder ending with a separator, as the editors join it.</summary>
        static string Start(out string temp, int w = 40, int h = 20, Color? c = null)
        {
            // The picture lives in a second temp folder, so the editor's temp folder starts empty
            // and any 0.png found there can only come from an edit.
            temp = TestUtil.TempDir() + Path.DirectorySeparatorChar;
            string file = Path.Combine(TestUtil.TempDir(), "start.png");
            using (var b = new Bitmap(w, h, PixelFormat.Format32bppArgb))
            {
                using (var g = Graphics.FromImage(b)) g.Clear(c ?? Base);
                b.Save(file, ImageFormat.Png);
            }
            return file;
        }

        static T Field<T>(Form f, string name)
        {
            // The controls of these designer-built forms are private fields, so they are read by
            // name through reflection.
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        static Color Shown(Form f) => ((Bitmap)Field<PictureBox>(f, "pictureBox1").Image).GetPixel(5, 5);

        [Fact]
        public void ColorEdit_AppliesAnEffectUndoesItAndHandsTheResultBack()
        {
            string file = Start(out string temp);
            using (var ed = new ColorEdit { EditFile = file, TempFolder = temp })
            {
                ed.Show();
                Field<ToolStripMenuItem>(ed, "negativToolStripMenuItem").PerformClick();
                // Negative subtracts each channel from 255, so 100, 60, 20 become 155, 195, 235,
                // and the step is kept as 0.png.
                Assert.Equal(Color.FromArgb(255, 155, 195, 235), Shown(ed));
                Assert.True(File.Exists(temp + "0.png"));

                // toolStripButton6 brings back the start colour. After toolStripButton7 and
                // toolStripButton2 the editor returns ok, with Img holding the negative again.
                Field<ToolStripButton>(ed, "toolStripButton6").PerformClick();
                Assert.Equal(Base, Shown(ed));
                Field<ToolStripButton>(ed, "toolStripButton7").PerformClick();
                Field<ToolStripButton>(ed, "toolStripButton2").PerformClick();
                Assert.Equal("ok", ed.Ret);
                Assert.Equal(Color.FromArgb(255, 155, 195, 235), ((Bitmap)ed.Img).GetPixel(5, 5));
            }
        }

        [Fact]
        public void GrafixEdit_CommitsTheDialogsPreviewOnlyOnOk()
        {
            string file = Start(out string temp);
            using (var ed = new GrafixEdit { EditFile = file, TempFolder = temp })
            {
                ed.Show();
                var item = Field<ToolStripMenuItem>(ed, "xToolStripMenuItem");
                // Closing the dialog without OK must leave both the picture and the temp folder
                // untouched.
                MyDialogsTests.WhenShown<FX_Dialogs.Brightness>(d => { Sliders(d)[0].Value = 50; d.Close(); });
                item.PerformClick();
                Assert.Equal(Base, Shown(ed));
                Assert.False(File.Exists(temp + "0.png"));

                MyDialogsTests.WhenShown<FX_Dialogs.Brightness>(d => { Sliders(d)[0].Value = 50; d.AcceptButton.PerformClick(); });
                item.PerformClick();
                // With the slider at 50 and OK, red rises from 100 into the range 220 to 235, and
                // only now is 0.png written.
                Assert.InRange(Shown(ed).R, 220, 235);
                Assert.True(File.Exists(temp + "0.png"));
            }
        }

        [Fact]
        public void GrafixEdit_CropsAndTakesOutRedEyesThroughItsDialogs()
        {
            string file = Start(out string temp, 600, 520, Color.FromArgb(255, 200, 30, 40));
            using (var ed = new GrafixEdit { EditFile = file, TempFolder = temp })
            {
                ed.Show();
                // The free paragraph crop starts as a 500x500 selection at the top left.
                MyDialogsTests.WhenShown<FX_Dialogs.ParagraphResize>(d => d.AcceptButton.PerformClick());
                Field<ToolStripMenuItem>(ed, "zuschneidenToolStripMenuItem").PerformClick();
                Assert.Equal(new Size(500, 500), Field<PictureBox>(ed, "pictureBox1").Image.Size);

                MyDialogsTests.WhenShown<FX_Dialogs.RedEyeRemove>(d => d.AcceptButton.PerformClick());
                Field<ToolStripMenuItem>(ed, "roteAugenToolStripMenuItem").PerformClick();
                // Red drops from 200 to 35, while green and blue stay at 30 and 40.
                Assert.Equal(Color.FromArgb(255, 35, 30, 40), Shown(ed));
            }
        }

        [Theory]
        [InlineData(typeof(GrafixEdit)), InlineData(typeof(ColorEdit))]
        public void Editor_SavesThePictureIntoTheImagePool(System.Type editor)
        {
            string file = Start(out string temp);
            // The pool path ends in a separator, so pool + name below forms a file path.
            string pool = TestUtil.TempDir() + "/";
            using (var ed = (Form)System.Activator.CreateInstance(editor))
            {
                // Both editor types take the same three properties, and setting them by name lets
                // one test cover both.
                foreach (var p in new[] { ("EditFile", file), ("TempFolder", temp), ("Importpath", pool) })
                    editor.GetProperty(p.Item1).SetValue(ed, p.Item2);
                ed.Show();
                // a picture missing from save_tmp is reported in a message box
                var box = new Timer { Interval = 50 };
                // MessageBoxForm is matched by type name, and every 50 ms any open one is closed,
                // so the save can return.
                box.Tick += (s, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.GetType().Name == "MessageBoxForm").ToArray()) m.Close(); };
                box.Start();
                // ColorEdit has the handler but no menu item for it
                if (editor == typeof(GrafixEdit)) Field<ToolStripMenuItem>(ed, "inDenPoolSpeichernToolStripMenuItem").PerformClick();
                else editor.GetMethod("inDenPoolSpeichernToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ed, new object[] { null, System.EventArgs.Empty });
                box.Dispose();
                // The pooled copy keeps the start colour, and images.xml indexes it under
                // EncodePassword of its file name with the mode FX-Editor.
                using (var b = new Bitmap(pool + "start.png")) Assert.Equal(Base, b.GetPixel(5, 5));
                using (var imp = new ImportDialogs.Import())
                    Assert.Equal("FX-Editor", imp.ImageIdxRead(pool + "images.xml")[imp.EncodePassword("start.png")].ImportMode);
            }
        }

        /// <summary>
        /// Trackbars can sit inside panels, so the search recurses through every child control and
        /// returns the direct ones first.
        /// </summary>
        static TrackBar[] Sliders(Control c) =>
            c.Controls.OfType<TrackBar>().Concat(c.Controls.Cast<Control>().SelectMany(Sliders)).ToArray();
    }
}
