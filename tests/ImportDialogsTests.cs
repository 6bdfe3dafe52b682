/*
 * Checks the image pool of ImportDialogs: Import writing and reading images.xml and img.cats.xml,
 * CatManager and ImageBrowser working on a temp import folder, FileImport copying a file, and
 * Tools > Import through the main window. Pool entries are keyed by EncodePassword of the file
 * name, and the tests look entries up again with that same key. Folder paths get a trailing slash
 * because file names are appended by plain concatenation.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ImportDialogs;
using Pages;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    /// <summary>The image pool of Import and CatManager is static: these tests run one by one.</summary>
    [Collection("ImagePool")]
    public class ImportDialogsTests
    {
        [Fact]
        public void ImageIndex_IsWrittenAndReadBack_AndAnEntryIsUpdatedInPlace()
        {
            string idx = Path.Combine(TestUtil.TempDir(), "images.xml");
            using (var imp = new Import())
            {
                string id = imp.EncodePassword("logo.png");
                // The caption holds XML special characters to prove they survive the round trip.
                imp.AddImage2Pool(idx, new ImportImages { ID = id, FileName = "logo.png", Extension = ".png", Width = 40, Height = 30, Category = "0", Caption = "a <b> & c" });
                // A second add with the same ID updates that entry: the values given here replace
                // the old ones, while FileName and Caption, which it leaves out, are kept from the
                // first add.
                imp.AddImage2Pool(idx, new ImportImages { ID = id, Extension = ".png", Width = 80, Height = 60, Category = "n1", Source = "/src/logo.png", ImportMode = "fromfile" });

                var pool = imp.ImageIdxRead(idx);
                // Both adds share one ID, so the pool holds a single key.
                Assert.Equal(new[] { id }, pool.Keys.ToArray());
                ImportImages e = pool[id];
                Assert.Equal("logo.png", e.FileName);
                Assert.Equal("a <b> & c", e.Caption);
                Assert.Equal(80, e.Width);
                Assert.Equal(60, e.Height);
                Assert.Equal("n1", e.Category);
                Assert.Equal("/src/logo.png", e.Source);
                Assert.True(e.Editable);
            }
        }

        [Fact]
        public void AddCat2Name_AddsACategoryOnce()
        {
            string cats = Path.Combine(TestUtil.TempDir(), "img.cats.xml");
            using (var imp = new Import())
            {
                string a = imp.AddCat2Name(cats, "Patterns");
                string b = imp.AddCat2Name(cats, "Icons & more");
                // Adding a name that is already there returns its existing key and writes no
                // second entry, so two are read back.
                Assert.Equal(a, imp.AddCat2Name(cats, "Patterns"));

                var read = imp.ReadCats(cats);
                Assert.Equal(2, read.Count);
                Assert.Equal("Patterns", read[a]);
                Assert.Equal("Icons & more", read[b]);
            }
        }

        [Fact]
        public void CatManager_DeletesACategoryAndSavesIndexAndCategories()
        {
            string dir = TestUtil.TempDir() + "/";
            using (var bmp = new Bitmap(16, 16)) bmp.Save(dir + "a.png");
            string key;
            using (var imp = new Import())
            {
                key = imp.EncodePassword("a.png");
                imp.AddImage2Pool(dir + "images.xml", new ImportImages { ID = key, FileName = "a.png", Extension = ".png", Category = "n1" });
                // Two categories, with the only image filed under n1.
                imp.WriteCats(dir + "img.cats.xml", new System.Collections.Specialized.NameValueCollection { { "n1", "Cat A" }, { "n2", "Cat B" } });
            }

            using (var cm = new CatManager { Importpath = dir })
            {
                cm.Show();
                var list = (ListView)cm.Controls["listView1"];
                // The list fills after the form is shown, so messages are pumped for up to 2
                // seconds (100 x 20 ms) until it has items.
                for (int i = 0; i < 100 && list.Items.Count == 0; i++) { Application.DoEvents(); Thread.Sleep(20); }
                Assert.Equal(4, list.Items.Count);
                // Item 2 is the row for n1; toolStripButton3 deletes it and button1 saves.
                list.Items[2].Selected = true;
                Application.DoEvents();
                ((ToolStrip)cm.Controls["toolStrip1"]).Items["toolStripButton3"].PerformClick();
                ((Button)cm.Controls["button1"]).PerformClick();
            }

            using (var imp = new Import())
            {
                // The image of the deleted category falls back to category "0", and only n2 stays
                // in the category file.
                Assert.Equal("0", imp.ImageIdxRead(dir + "images.xml")[key].Category);
                var cats = imp.ReadCats(dir + "img.cats.xml");
                Assert.Equal(new[] { "n2" }, cats.AllKeys);
            }
        }
        [Fact]
        public void ImageBrowser_HandsBackTheChosenPictures()
        {
            string dir = TestUtil.TempDir() + "/";
            using (var imp = new Import())
                foreach (string n in new[] { "b.png", "a.png", "gone.png" })
                {
                    // gone.png is indexed but never written, so the browser shows only the two
                    // files that exist, sorted by name.
                    if (n != "gone.png") using (var bmp = new Bitmap(20, 10)) bmp.Save(dir + n);
                    imp.AddImage2Pool(dir + "images.xml", new ImportImages { ID = imp.EncodePassword(n), FileName = n, Extension = ".png" });
                }

            using (var ib = new ImageBrowser { Importpath = dir, MultipleSelect = true })
            {
                ib.Show();
                var list = (ListView)ib.Controls["listView1"];
                Assert.Equal(new[] { "a.png", "b.png" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                // Item 1 is b.png; OK hands back its name as given and its pool key plus
                // extension.
                list.Items[1].Selected = true;
                ((Button)ib.Controls["button1"]).PerformClick();
                Assert.Equal("ok", ib.Ret);
                Assert.Equal(new[] { "b.png" }, ib.FileNameOrg);
                using (var imp = new Import()) Assert.Equal(new[] { imp.EncodePassword("b.png") + ".png" }, ib.FileNameEncrypt);
            }
        }

        [Fact]
        public void FileImport_WritesTheWholeFileOverALongerLeftoverTempFile()
        {
            string src = TestUtil.TempDir(), dest = TestUtil.TempDir() + "/";
            File.WriteAllText(src + "/notes.txt", "new");
            // the temp file an earlier failed copy left behind
            File.WriteAllText(dest + "7B9D2A3A-CE37-48C6-8D45-8B2B47808AB1", "left over from before");
            using (var fi = new FileImport { ImageMode = false, Importpath = dest, ImportFiles = new[] { src + "/notes.txt" } })
                fi.ShowDialog();
            // The copy must replace the whole leftover, so nothing of the longer text may follow
            // "new".
            Assert.Equal("new", File.ReadAllText(dest + "notes.txt"));
        }

        [Fact]
        public void ToolsImport_ScalesABigPictureIntoThePool_AndIndexesItsNewSize()
        {
            string src = TestUtil.TempDir();
            // A 2400 x 1200 picture that the import scales down, keeping its 2:1 ratio, to 1920 x
            // 960.
            using (var b = new Bitmap(2400, 1200)) b.Save(src + "/wide.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
            MainWindow.WithNewDesign(f =>
            {
                // Tools > Import; the scaling entry is the dialog's default
                f.importToolStripMenuItem.PerformClick();
                // The file is read into memory first, so the pool picture is not held open by
                // GDI+.
                using (Image pool = Image.FromStream(new MemoryStream(File.ReadAllBytes(DataObjects.ProgramPathes.UserImages + "wide.jpg"))))
                    Assert.Equal(new Size(1920, 960), pool.Size);
                using (var imp = new Import())
                    Assert.Equal(1920, imp.ImageIdxRead(DataObjects.ProgramPathes.UserImages + "images.xml")[imp.EncodePassword("wide.jpg")].Width);
            }, d =>
            {
                if (!(d is Import) || !d.Visible || !MainWindow.Find<Control>(d, "fileView1").Visible) return;
                var view = MainWindow.Find<LogicNP.FileViewControl.FileView>(d, "fileView1");
                // The handler is called repeatedly; once the folder is set, later calls stop here
                // so the selection and the two button clicks happen only once.
                if (view.CurrentFolder == src) return;
                view.CurrentFolder = src;
                view.SelectItems(LogicNP.FileViewControl.SelectTypes.All);
                MainWindow.Find<Button>(d, "button2").PerformClick();
                MainWindow.Find<Button>(d, "button3").PerformClick();
            });
        }
    }
}
