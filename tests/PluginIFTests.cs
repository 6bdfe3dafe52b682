/*
 * Tests the plugin interface classes: ini round trips of PluginData and of presets kept in
 * numbered sections, finding a paragraph's page through the cut-link chain, counting picture uses
 * in the image pool index, and the setup files and language texts the dialogs get. Each test works
 * in its own temporary folder from TestUtil.TempDir. Dialog tests first register a callback with
 * MyDialogsTests.WhenShown; the callback inspects and closes the form, so ShowDialog returns. The
 * language test changes the static LanguagePath and restores it in a finally block.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ImportDialogs;
using Pages;
using PluginIF;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    /// <summary>
    /// Joins the xUnit collection named ImagePool, so these tests do not run in parallel with the
    /// others in that collection.
    /// </summary>
    [Collection("ImagePool")]
    public class PluginIFTests
    {
        /// <summary>
        /// A plain object that the preset writer saves and the preset reader fills, through its
        /// string, bool and int properties.
        /// </summary>
        public class Preset
        {
            public string Data { get; set; } = "";
            public bool Active { get; set; }
            public int Size { get; set; }
        }

        [Fact]
        public void PluginData_WrittenToIni_ReadsBackTheSame()
        {
            string file = Path.Combine(TestUtil.TempDir(), "plugin.ini");
            // Description holds both kinds of quote and an equals sign, and CssData has an entry
            // with '#', so the round trip checks that the ini writer and reader keep such text
            // intact.
            var data = new PluginData
            {
                Name = "Gallery", Description = "a=b \"quoted\" 'single'", Edit = true, Removeable = false,
                CurrentWidth = 640, SeldariaLang = "lang/seldaria.ini", DesignInfo = new Designs(),
                Errors = new ErrorObject(), UsedImages = new List<string>(), CssData = new[] { "x#y", "z" },
            };
            new WriteData2Ini(file).StartWrite(data, data);

            var read = new PluginData();
            new ReadIni2Data(file).StartRead(read);
            Assert.Equal("Gallery", read.Name);
            Assert.Equal(data.Description, read.Description);
            Assert.True(read.Edit);
            Assert.False(read.Removeable);
            Assert.Equal(640, read.CurrentWidth);
            Assert.Equal("lang/awesome.ini", read.AweLang);
            Assert.Equal(new[] { "x#y", "z" }, read.CssData);
        }

        [Fact]
        public void Presets_AreKeptInTheirOwnSections()
        {
            string file = Path.Combine(TestUtil.TempDir(), "presets.ini");
            // Section "1" is written twice, with section "2" in between; the read below expects
            // the second write of "1" (uno, 11) to replace the first rather than sit beside it.
            new WritePreset2Ini(file, "1").StartWrite(new Preset { Data = "one=1", Active = true, Size = 1 }, null);
            new WritePreset2Ini(file, "2").StartWrite(new Preset { Data = "two", Size = 2 }, null);
            new WritePreset2Ini(file, "1").StartWrite(new Preset { Data = "uno", Active = true, Size = 11 }, null);

            var p1 = new Preset();
            new ReadPreset2Data(file, "1").StartRead(p1);
            // p2 starts with Active true, so reading false for section "2" shows that the reader
            // sets a false value instead of skipping it.
            var p2 = new Preset { Active = true };
            new ReadPreset2Data(file, "2").StartRead(p2);
            Assert.Equal(("uno", true, 11), (p1.Data, p1.Active, p1.Size));
            Assert.Equal(("two", false, 2), (p2.Data, p2.Active, p2.Size));
        }

        [Fact]
        public void FindPageOfPara_ResolvesCutLinksAndFindsThePage()
        {
            string dir = TestUtil.TempDir();
            // The cut-link file maps old to moved and moved to p7, a two-step chain that
            // SearchPara has to follow to its end.
            File.WriteAllText(Path.Combine(dir, "cutlinks.dat"), "[ini]\nold=moved\nmoved=p7\n");
            File.WriteAllText(Path.Combine(dir, "pg1.xml"), "<array><p5><caption>Five</caption><state>0</state></p5></array>");
            File.WriteAllText(Path.Combine(dir, "pg2.xml"), "<array><p7><caption>Seven</caption><state>1</state></p7></array>");
            // p7 is in both pg2.xml and pg3.xml with different paragraph states, and pages pg2 and
            // pg3 differ in State, so the expected pg3 depends on these states and not only on
            // which file holds p7.
            File.WriteAllText(Path.Combine(dir, "pg3.xml"), "<array><p7><caption>Seven</caption><state>0</state></p7></array>");
            var pd = new PluginData { Path2Paragraphs = dir };
            pd.PageStructure = new Dictionary<string, Page>
            {
                { "pg1", new Page { ID = "pg1", State = "0" } },
                { "pg2", new Page { ID = "pg2", State = "0" } },
                { "pg3", new Page { ID = "pg3", State = "1" } },
            };
            var find = new FindPageOfPara { PData = pd };

            string para = find.SearchPara("old");
            Assert.Equal("p7", para);
            Assert.Equal("pg3", find.ParaExists(para));
            Assert.Equal("Seven", find.ParaCaption);
            // A paragraph found in no page file gives an empty string.
            Assert.Equal("", find.ParaExists("p9"));
        }

        [Fact]
        public void OpenImageDialog_CountsTheUsesOfAPicture()
        {
            string dir = TestUtil.TempDir() + "/";
            File.WriteAllText(dir + "a.png", "");
            string key;
            using (var imp = new Import())
            {
                // The pool index keys each image by EncodePassword of its file name, so the same
                // key finds its entry when images.xml is read back below.
                key = imp.EncodePassword("a.png");
                imp.AddImage2Pool(dir + "images.xml", new ImportImages { ID = key, FileName = "a.png", Extension = ".png" });
            }
            var dlg = new OpenImageDialog { PData = new PluginData { Path2Images = dir } };
            // Two increments and one decrement of the same picture leave an InUse count of 1 in
            // images.xml.
            dlg.IncrementUsedImage(dir + "a.png");
            dlg.IncrementUsedImage(dir + "a.png");
            dlg.DecrementUsedImage(dir + "a.png");

            using (var imp = new Import())
                Assert.Equal(1, imp.ImageIdxRead(dir + "images.xml")[key].InUse);
        }

        [Fact]
        public void LinkEditor_GivesTheDialogTheImageAndDownloadSetupFiles()
        {
            var pd = new PluginData { ImageBrowserSetupFile = "ib.ini", ImageImportSetupFile = "ii.ini", DlBrowserSetupFile = "db.ini", DlImportSetupFile = "di.ini" };
            string[] got = null;
            // The callback copies the four setup file names from the Linkedit form and closes it,
            // which makes ShowDialog return Cancel.
            MyDialogsTests.WhenShown<Links.Linkedit>(f => { got = new[] { f.ImageBrowserSetupFile, f.ImageImportSetupFile, f.DlBrowserSetupFile, f.DlImportSetupFile }; f.Close(); });
            Assert.Equal(System.Windows.Forms.DialogResult.Cancel, new LinkEditor { PData = pd }.ShowDialog());
            Assert.Equal(new[] { "ib.ini", "ii.ini", "db.ini", "di.ini" }, got);
        }

        [Fact]
        public void OpenImageDialogs_ShowTheTextsOfTheProgramsLanguage()
        {
            // The current LanguagePath is kept in lang and put back in the finally block, because
            // the property is static.
            string dir = TestUtil.TempDir() + "/", lang = LangCtrl.Language.LanguagePath;
            // as the main window sets it, here in the tests' folder, where the build copies the data
            LangCtrl.Language.LanguagePath = Path.GetDirectoryName(GetType().Assembly.Location) + "/language/de/";
            var texts = new List<string>();
            var pd = new PluginData { Path2Images = dir, Path2Downloads = dir };
            try
            {
                // Each round opens one dialog, and each shows an ImageBrowser; its callback
                // collects the title and button texts, then opens Import through button3.
                foreach (System.Action open in new System.Action[] { () => new OpenImageDialog { PData = pd }.ShowDialog(), () => new OpenDownloadsDialog { PData = pd }.ShowDialog() })
                {
                    MyDialogsTests.WhenShown<ImageBrowser>(f =>
                    {
                        texts.Add(f.Text); texts.AddRange(MyDialogsTests.Buttons(f).Select(b => b.Text));
                        // the browser's Import button opens the import dialog in the browser's mode
                        MyDialogsTests.WhenShown<Import>(d => { texts.Add(d.Text); texts.AddRange(MyDialogsTests.Buttons(d).Select(b => b.Text)); d.Close(); });
                        MyDialogsTests.Buttons(f).First(b => b.Name == "button3").PerformClick();
                        f.Close();
                    });
                    open();
                }
            }
            finally { LangCtrl.Language.LanguagePath = lang; }
            // The check relies on both rounds adding equally many texts, so texts[Count / 2] is
            // the second browser's title; for example, 8 texts per round puts it at index 8 of 16.
            Assert.Equal(new[] { "Bilder", "Downloads" }, new[] { texts[0], texts[texts.Count / 2] });
            Assert.Contains("Bilder importieren", texts); Assert.Contains("Downloads importieren", texts);
            Assert.DoesNotContain(texts, t => t.Contains("F?"));
        }
    }
}
