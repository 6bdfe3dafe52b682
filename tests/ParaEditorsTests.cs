/*
 * Opens every paragraph editor the way the program does and checks that a user's change reaches
 * the editor's data, the PHP command batch and the data files. The constructor points the Settings
 * paths and the shared Instances (serializer, PHP handler, edit panel) at a fresh temp folder, and
 * Dispose puts the saved values back, so each test sees only its own files. Open sets the selected
 * module node, calls ParaModuls.Edit and pumps messages until the preview is loaded. Work reads
 * the editor's private _myWork, and Batch reads the batch file the handler writes into the sync
 * folder. Ok and Cancel are triggered by setting a flag on the UpdateInfo in the editor's Tag,
 * invalidating the editor and pumping until the flag is cleared.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DataObjects;
using TelveTia;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.ParaEditors;
using VisualTemplateDesigner.Structures;
using VisualTemplateDesigner.Structures.Paragraphs;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    /// <summary>
    /// The paragraph editors as the program opens them: ParaModuls.Edit with the module tag of the
    /// selected tree node, the editor in the edit panel, its commands in the PHP handler's batch.
    /// </summary>
    public class ParaEditorsTests : IDisposable
    {
        /// <summary>
        /// xUnit creates the class anew for each test, so each test gets its own folder.
        /// </summary>
        readonly string dir = TestUtil.TempDir();
        readonly Form host = new Form();
        // the program's folders moved first, so the paths put back are the moved ones
        readonly string home = ProgramFolders.Home;
        /// <summary>
        /// Field initializers run before the constructor body, so these are the values the test
        /// found, captured before they are replaced below.
        /// </summary>
        readonly string[] saved = { Settings.MyProjectParaData, Settings.MyProjectWorkPath, Settings.MyProjectTempPath, Settings.MyHtmlPath, Settings.MyProjectPrototypes, Settings.PrjStructure };
        readonly PhpProcessHandler php = Instances.PHP_Procedure;
        readonly Panel panel = Instances.editPanel;

        public ParaEditorsTests()
        {
            // sync is the handler's flag folder that Batch reads. html/assets/images receives the
            // CalSheet tile.
            foreach (string d in new[] { "para", "work", "temp", "proto", "sync", "html/assets/images" }) Directory.CreateDirectory(Path.Combine(dir, d));
            // The folders end in a separator because file names are appended to them directly, as
            // in MyProjectParaData + "footerhr.dat".
            Settings.MyProjectParaData = Path.Combine(dir, "para") + "/";
            Settings.MyProjectWorkPath = Path.Combine(dir, "work") + "/";
            Settings.MyProjectTempPath = Path.Combine(dir, "temp") + "/";
            Settings.MyProjectPrototypes = Path.Combine(dir, "proto") + "/";
            Settings.MyHtmlPath = Path.Combine(dir, "html");
            // No structure loaded: TextPict's columns are the defaults, not a structure file's.
            Settings.PrjStructure = "";
            Instances.PHP_Serializer = new Utilities.PHPserializer();
            // A new handler per test, so each batch file lands in this test's sync folder.
            Instances.PHP_Procedure = new PhpProcessHandler(null) { FlagPath = Path.Combine(dir, "sync"), ScriptPath = dir, WaitIcon = false };
            Instances.editPanel = new Panel { Dock = DockStyle.Fill };
            Instances.CurrentEditor = null;
            // The panel lives on the host form so the editors placed in it belong to a form that
            // can be shown.
            host.Controls.Add(Instances.editPanel);
        }

        public void Dispose()
        {
            // Disposing the host also disposes the panel and any editor still in it, before the
            // shared statics are restored.
            host.Dispose();
            Instances.CurrentEditor = null;
            Instances.PHP_Procedure = php;
            Instances.editPanel = panel;
            Settings.MyProjectParaData = saved[0]; Settings.MyProjectWorkPath = saved[1]; Settings.MyProjectTempPath = saved[2];
            Settings.MyHtmlPath = saved[3]; Settings.MyProjectPrototypes = saved[4]; Settings.PrjStructure = saved[5];
        }

        UserControl Open(string tag)
        {
            // ModulIsLoaded is reset before Edit, so the wait below ends on this editor's preview,
            // not on an earlier one.
            Instances.SelectedModulNode = new TreeNode { Tag = tag };
            Instances.ModulIsLoaded = false;
            ParaModuls.Edit();
            host.Show();
            Pump(() => Instances.ModulIsLoaded);
            Assert.True(Instances.ModulIsLoaded, tag + " filled no preview");
            return (UserControl)Instances.CurrentEditor;
        }

        static void Pump(Func<bool> done)
        {
            // At most 400 rounds of 5 ms, about two seconds of sleep plus message handling. It
            // returns without failing, so callers assert afterwards.
            for (int i = 0; i < 400 && !done(); i++) { Application.DoEvents(); Thread.Sleep(5); }
        }

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>The data the editor works on (its _myWork).</summary>
        static object Work(Control ed)
        {
            // GetField does not return private fields declared on base types, so the walk climbs
            // the hierarchy until a type declares _myWork.
            for (Type t = ed.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField("_myWork", BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return f.GetValue(ed);
            }
            return null;
        }

        /// <summary>
        /// The serialized string is the snapshot the tests compare, so two data objects count as
        /// equal when they serialize alike.
        /// </summary>
        static string Ser(object o) => Instances.PHP_Serializer.Serialize(o);

        /// <summary>
        /// Throws if the handler has written no batch file yet.
        /// </summary>
        string Batch() => File.ReadAllText(Path.Combine(dir, "sync", PhpProcessHandler.BatchFile));

        /// <summary>The user switches the first style row of the editor on or off.</summary>
        static void SwitchFirstRow(Control ed)
        {
            // The first enabled style row. Its first check box switches that style on or off.
            strPropertyRow row = All(ed).OfType<strPropertyRow>().First(r => r.Enabled);
            CheckBox box = All(row).OfType<CheckBox>().First();
            box.Checked = !box.Checked;
        }

        /// <summary>
        /// Tag and mode differ only for Formular, whose batch names the mode Form.
        /// </summary>
        [Theory]
        [InlineData("TextEditor", "TextEditor"), InlineData("ContentSlider", "ContentSlider"), InlineData("TextTags", "TextTags")]
        [InlineData("FooterSX", "FooterSX"), InlineData("FooterHr", "FooterHr"), InlineData("ImageBorder", "ImageBorder")]
        [InlineData("Modals", "Modals"), InlineData("Table", "Table"), InlineData("AutoComplete", "AutoComplete")]
        [InlineData("ParaHighlight", "ParaHighlight"), InlineData("Teaser", "Teaser"), InlineData("LinkDeco", "LinkDeco")]
        [InlineData("Tabs", "Tabs"), InlineData("ButtonSet", "ButtonSet"), InlineData("TextSplit", "TextSplit")]
        [InlineData("TextSplitExt", "TextSplitExt"), InlineData("Formular", "Form"), InlineData("TextPict", "TextPict")]
        [InlineData("Wells", "Wells"), InlineData("MoveToTop", "MoveToTop"), InlineData("Banderole", "Banderole")]
        [InlineData("SpHighLight", "SpHighLight"), InlineData("CalSheet", "CalSheet"), InlineData("SearchResult", "SearchResult")]
        [InlineData("Pagination", "Pagination"), InlineData("Accordion", "Accordion")]
        public void Editor_OpensByTagAndSendsTheUsersChange(string tag, string mode)
        {
            UserControl ed = Open(tag);
            Assert.Equal(tag, ed.Name);
            Assert.Same(ed, Instances.editPanel.Controls[0]);
            // The snapshot is taken before any change, so at least one value must differ
            // afterwards.
            string before = Ser(Work(ed));

            // Editors with style rows are changed through a row, editors with only colour controls
            // through the picker, and any other editor through its first check box. Only the row
            // path also checks MustSave.
            if (All(ed).OfType<strPropertyRow>().Any())
            {
                SwitchFirstRow(ed);
                Assert.True(Instances.MustSave);
            }
            else if (All(ed).OfType<strColorCtrl>().Any())
            {
                strColorCtrl c = All(ed).OfType<strColorCtrl>().First();
                // Armed before the click, because the picker opens modally. It types the colour
                // and presses the picker's first button.
                MyDialogsTests.WhenShown<StrColorPicker.frmColorPicker>(f =>
                {
                    f.Controls.OfType<TextBox>().First().Text = "#123456";
                    MyDialogsTests.Buttons(f)[0].PerformClick();
                });
                // OnClick is protected, so it is invoked by reflection to open the picker as a
                // user click would.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
                Assert.Contains("#123456", Ser(Work(ed)));
            }
            else All(ed).OfType<CheckBox>().First().Checked ^= true;

            string now = Ser(Work(ed));
            Assert.NotEqual(before, now);
            // The editor asks for new markup once (UpdateHtml) and clears the request after sending.
            string batch = Batch().Replace("s:10:\"UpdateHtml\";b:1;", "s:10:\"UpdateHtml\";b:0;");
            Assert.Contains("\"cssupdate\"", batch);
            Assert.Contains("\"" + mode + "\"", batch);
            // The batch must carry the whole changed data, serialized the same way as the
            // snapshot.
            Assert.Contains(now, batch);
        }

        [Fact]
        public void OkOfTheHost_SavesTheDataTheNextEditorLoads_CancelGoesBackToIt()
        {
            UserControl ed = Open("FooterHr");
            // No footerhr.dat exists before Ok, so the data loaded later can only come from this
            // save.
            Assert.False(File.Exists(Settings.MyProjectParaData + "footerhr.dat"));
            SwitchFirstRow(ed);
            string changed = Ser(Work(ed));
            ((UpdateInfo)ed.Tag).Ok = true;
            ed.Invalidate();
            // The editor clears Ok once it has handled it, and MustSave is false after the save.
            Pump(() => !((UpdateInfo)ed.Tag).Ok);
            Assert.False(Instances.MustSave);

            // Opening the same tag again disposes the old editor and loads the file that Ok wrote.
            UserControl again = Open("FooterHr");
            Assert.NotSame(ed, again);
            Assert.True(ed.IsDisposed);
            Assert.Equal(changed, Ser(Work(again)));

            SwitchFirstRow(again);
            Assert.NotEqual(changed, Ser(Work(again)));
            ((UpdateInfo)again.Tag).Cancel = true;
            again.Invalidate();
            Pump(() => !((UpdateInfo)again.Tag).Cancel);
            Assert.Equal(changed, Ser(Work(again)));
            Assert.False(Instances.MustSave);

            // a stored inline label position loads and shows as the fourth entry of its list
            Utilities.Utils.SavePhpSerialized(new FormularData { LabelPosition = "inline" }, Settings.MyProjectParaData + "formular.dat");
            // Index 3 is the fourth entry of comboBox7, which is where inline shows.
            Assert.Equal(3, ((ComboBox)Open("Formular").Controls.Find("comboBox7", true)[0]).SelectedIndex);
        }

        /// <summary>
        /// Cancel before anything was saved goes back to the values the editor opened with; after a
        /// save, switching back to those values is a change still to be saved.
        /// </summary>
        [Theory]
        [InlineData("FooterHr"), InlineData("TextTags"), InlineData("FooterSX"), InlineData("ImageBorder"), InlineData("Modals")]
        [InlineData("Table"), InlineData("AutoComplete"), InlineData("Formular"), InlineData("Wells"), InlineData("Pagination")]
        public void CancelBeforeASave_GoesBackToTheOpenedValues_AndASaveMovesWhatCountsAsAChange(string tag)
        {
            UserControl ed = Open(tag);
            var info = (UpdateInfo)ed.Tag;
            // UpdateHtml is normalised so that a pending markup request does not count as a data
            // difference.
            Func<string> work = () => Ser(Work(ed)).Replace("s:10:\"UpdateHtml\";b:1;", "s:10:\"UpdateHtml\";b:0;");
            string opened = work();
            SwitchFirstRow(ed);
            info.Cancel = true;
            ed.Invalidate();
            Pump(() => !info.Cancel);
            Assert.Equal(opened, work());
            Assert.False(Instances.MustSave);

            // The second change is saved with Ok, so the saved file now holds the switched value
            // and MustSave is false.
            SwitchFirstRow(ed);
            info.Ok = true;
            ed.Invalidate();
            Pump(() => !info.Ok);
            Assert.False(Instances.MustSave);
            SwitchFirstRow(ed);  // back to the opened value, which the file no longer holds
            Assert.True(Instances.MustSave);
        }

        [Fact]
        public void FooterSX_CancelInASubDesign_KeepsTheMastersSizes()
        {
            // The master's folder 0 holds HeaderSize 31, and the design's own file holds 12. A
            // sub-design that is not the master opens with 31 and must cancel back to 31, not to
            // its own 12.
            string save = Settings.MyProjectSave;
            Settings.MyProjectSave = Path.Combine(dir, "save");
            Directory.CreateDirectory(Settings.MyProjectSave + @"\0\paragraph.data");
            Utilities.Utils.SavePhpSerialized(new FooterSXData { HeaderSize = 31 }, Settings.MyProjectSave + @"\0\paragraph.data\footersx.dat");
            Utilities.Utils.SavePhpSerialized(new FooterSXData { HeaderSize = 12 }, Settings.MyProjectParaData + "footersx.dat");
            SubDesigns.SubDesignMode = true;
            SubDesigns.SubDesignMaster = false;
            try
            {
                UserControl ed = Open("FooterSX");
                Assert.Equal(31, ((FooterSXData)Work(ed)).HeaderSize);
                SwitchFirstRow(ed);
                ((UpdateInfo)ed.Tag).Cancel = true;
                ed.Invalidate();
                Pump(() => !((UpdateInfo)ed.Tag).Cancel);
                Assert.Equal(31, ((FooterSXData)Work(ed)).HeaderSize);
            }
            finally
            {
                // The statics are restored even when an assert fails, so later tests are not left
                // in sub-design mode.
                SubDesigns.SubDesignMode = false;
                SubDesigns.SubDesignMaster = true;
                Settings.MyProjectSave = save;
            }
        }

        [Fact]
        public void PartSelectors_BindTheControlsToTheChosenPart()
        {
            UserControl ed = Open("Accordion");
            var data = (AccordionData)Work(ed);
            ComboBox state = All(ed).OfType<ComboBox>().First();
            CheckBox bgSwitch = All(All(ed).OfType<strBackground>().First()).OfType<CheckBox>().First();
            // Both states are snapshotted first, so the assertions can show that the switch
            // changed only the part chosen in the combo box.
            bool closed = data.ClosedBackground.Active, hover = data.OpenedBackgroundHvr.Active;
            state.SelectedIndex = 3;  // opened, hovered
            bgSwitch.Checked = !bgSwitch.Checked;
            Assert.Equal(!hover, data.OpenedBackgroundHvr.Active);
            Assert.Equal(closed, data.ClosedBackground.Active);
            state.SelectedIndex = 4;  // the wrapper has no font
            Assert.False(All(ed).OfType<TelveTia.FontPreview>().First().Enabled);
            // After switching to the wrapper, the same check box shows the wrapper background's
            // state.
            Assert.Equal(data.WrapperBackground.Active, bgSwitch.Checked);

            ed = Open("ButtonSet");
            var buttons = (ButtonSetData)Work(ed);
            All(ed).OfType<ComboBox>().First().SelectedIndex = 3;
            // Choosing index 3 in the first combo box selects button 3.
            Assert.Equal(3, buttons.ButtonIndex);
            bool info = buttons.BackgroundInfo.Active;
            SwitchFirstRow(ed);
            Assert.Equal(!info, buttons.BackgroundInfo.Active);
            // i:3 is the serialized int, so the batch carries the chosen button index.
            Assert.Contains("\"ButtonIndex\";i:3;", Batch());
        }

        [Fact]
        public void TextPict_SwitchingABarQueuesTheStructureUpdateWithTheParagraph()
        {
            UserControl ed = Open("TextPict");
            // TextPict exposes its data through Props, which is cast to TcsData.
            var tcs = (TcsData)((TextPict)ed).Props;
            CheckBox side = (CheckBox)ed.Controls.Find("checkBox2", true)[0];
            bool was = tcs.SidebarActive;
            side.Checked = !was;
            Assert.Equal(!was, tcs.SidebarActive);
            string batch = Batch();
            Assert.Contains("\"CssStructureUpdate\"", batch);
            // The structure update is written to the batch ahead of the TextPict command.
            Assert.True(batch.IndexOf("CssStructureUpdate") < batch.IndexOf("\"TextPict\""));
        }

        [Fact]
        public void CalSheet_DrawsTheTileInTheChosenColoursForThePreview()
        {
            // the program's folders end with '\', which GDI+ takes as part of a file name
            Settings.MyProjectParaData = Path.Combine(dir, "para") + "\\";
            UserControl ed = Open("CalSheet");
            // The background colour control is picked by its Tag, Bgc.
            strColorCtrl bgc = All(ed).OfType<strColorCtrl>().First(c => (string)c.Tag == "Bgc");
            MyDialogsTests.WhenShown<StrColorPicker.frmColorPicker>(f =>
            {
                f.Controls.OfType<TextBox>().First().Text = "#336699";
                MyDialogsTests.Buttons(f)[0].PerformClick();
            });
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bgc, new object[] { EventArgs.Empty });
            Assert.Equal("#336699", ((CalSheetData)Work(ed)).Bgc);
            // The tile is written twice, into the paragraph data folder and into the HTML assets
            // images folder, and both copies are checked.
            foreach (string f in new[] { Path.Combine(dir, "para", "calender.png"), Path.Combine(dir, "html", "assets", "images", "calender.png") })
                using (var tile = new Bitmap(f))
                {
                    Assert.Equal(60, tile.Width);
                    // x 1 on the middle row must be painted in the chosen background colour, and
                    // the tile is 60 pixels wide.
                    Assert.Equal(ColorTranslator.FromHtml("#336699").ToArgb(), tile.GetPixel(1, tile.Height / 2).ToArgb());
                }
        }

        [Fact]
        public void LinkDeco_TakesThePictureChosenInTheImageBrowser()
        {
            string images = ProgramPathes.UserImages;
            // User images are redirected into the temp folder and restored in finally.
            ProgramPathes.UserImages = Path.Combine(dir, "images");
            Directory.CreateDirectory(ProgramPathes.UserImages);
            try
            {
                using (var bmp = new Bitmap(20, 10)) bmp.Save(Path.Combine(ProgramPathes.UserImages, "mail.png"));
                // The image is registered in images.xml, so the browser lists it as its first
                // item.
                using (var imp = new ImportDialogs.Import())
                    imp.AddImage2Pool(ProgramPathes.UserImages + "/images.xml", new Pages.ImportImages { ID = imp.EncodePassword("mail.png"), FileName = "mail.png", Extension = ".png" });
                UserControl ed = Open("LinkDeco");
                ((ComboBox)ed.Controls.Find("comboBox1", true)[0]).SelectedIndex = 1;  // the e-mail link shows a picture
                // Armed before the click, because the browser opens modally. It selects the first
                // item and presses button1.
                MyDialogsTests.WhenShown<ImportDialogs.ImageBrowser>(f =>
                {
                    ((ListView)f.Controls["listView1"]).Items[0].Selected = true;
                    ((Button)f.Controls["button1"]).PerformClick();
                });
                ((Button)ed.Controls.Find("button1", true)[0]).PerformClick();
                string picture = ((LinkDecoData)Work(ed)).EmailLink.ImageBase64;
                // The chosen picture is stored as base64, decodes back to 20 by 10, and is sent in
                // the batch.
                using (Image img = Utilities.Graphic.GetImageFromString(picture)) Assert.Equal(new Size(20, 10), img.Size);
                Assert.Contains(picture, Batch());
            }
            finally { ProgramPathes.UserImages = images; }
        }

        /// <summary>
        /// A change made in a picker (a modal dialog, during which Mono disables the main window)
        /// enables Cancel and is asked about when the user leaves its editor without saving it: a
        /// paragraph's, the header content area's (no folder) or a module's, added there twice to
        /// have another to leave for.
        /// </summary>
        [Theory]
        [InlineData("text", "TextEditor", "strColorCtrl1"), InlineData("form", "AutoComplete", "strColorCtrl1")]
        [InlineData("text", "TextTags", "strBackground1"), InlineData("common", "ImageBorder", "strBackground1")]
        [InlineData("footer", "FooterSX", "strColorCtrl1"), InlineData(null, null, "strBackground1"), InlineData(null, "stdsearch", "strBackground1")]
        public void AChangeMadeInAPicker_EnablesCancel_AndIsAskedAboutWhenItsEditorIsLeft(string folder, string tag, string control)
        {
            // OnClick is protected, so the picker and the row's details window are opened by
            // reflection.
            MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            bool asked = false;
            // added before the main window's answers, which close the question at once
            EventHandler question = (s, e) => asked |= Application.OpenForms.OfType<MyDialogs.TriState>().Any(d => d.Visible);
            // Idle is static, so the handler is removed again at the end.
            Application.Idle += question;
            MainWindow.WithNewDesign(f =>
            {
                TreeView structure = MainWindow.Find<TreeView>(f, "treeView1"), paragraphs = MainWindow.Find<TreeView>(f, "treeView2");
                // Paragraph cases pick a structure folder by Tag. Null folder cases go to the
                // header content area.
                if (folder != null) f.toolStripSplitButton1.PerformButtonClick();
                structure.SelectedNode = folder == null ? ToolbarTests.HeaderContent(structure) : structure.Nodes[0].Nodes.Cast<TreeNode>().First(n => (string)n.Tag == folder);
                // Only for the header content area with a module tag: two clicks add that module
                // twice, each answered through the ModulSelector below, so there is another module
                // to leave for.
                for (int i = 0; folder == null && tag != null && i < 2; i++) f.toolStripButton8.PerformClick();
                if (folder != null) paragraphs.SelectedNode = paragraphs.Nodes.Cast<TreeNode>().First(n => (string)n.Tag == tag);
                Control c = Instances.CurrentEditor.Controls.Find(control, true)[0];
                // A style row opens its details window first. The colour control in the last such
                // window then opens the picker.
                if (c is strPropertyRow)
                {
                    // the details window of the row, whose colour opens the picker
                    click.Invoke(c.Controls.Find("pictureBox1", true)[0], new object[] { EventArgs.Empty });
                    c = All(Application.OpenForms.OfType<strEditForm>().Last()).OfType<strColorCtrl>().First();
                }
                click.Invoke(c, new object[] { EventArgs.Empty });
                // The editor's Cancel button, toolStripButton2, must be enabled after a change
                // made only in the picker.
                Assert.True(All(Instances.CurrentEditor).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Single(i => i.Name == "toolStripButton2").Enabled);
                // Reset so that only leaving the editor can raise the question.
                asked = false;
                // Without a tag the main content is selected. With a tag, any paragraph other than
                // the current one is selected.
                if (tag == null) structure.SelectedNode = StructureSelector.FindMainContent(structure);
                else paragraphs.SelectedNode = paragraphs.Nodes.Cast<TreeNode>().First(n => n != paragraphs.SelectedNode);
                Assert.True(asked);
            }, d =>
            {
                if (!d.Visible) return;
                if (d is MyDialogs.InfoCheckForm) d.Close();
                if (d is GlobalDialogs.ModulSelector) ToolbarTests.Pick(d, tag);
                if (d is StrColorPicker.frmColorPicker)
                {
                    d.Controls.OfType<TextBox>().First().Text = "#123456";
                    MyDialogsTests.Buttons(d)[0].PerformClick();
                }
            });
            Application.Idle -= question;
        }

        /// <summary>
        /// Every setting of a paragraph's data, nested styles included, comes back from its file.
        /// </summary>
        [Theory]
        [InlineData(typeof(AccordionData)), InlineData(typeof(AutoCompleteData)), InlineData(typeof(BanderoleData))]
        [InlineData(typeof(ButtonSetData)), InlineData(typeof(CalSheetData)), InlineData(typeof(ContentSliderData))]
        [InlineData(typeof(FooterHrData)), InlineData(typeof(FooterSXData)), InlineData(typeof(FormularData))]
        [InlineData(typeof(ImageBorderData)), InlineData(typeof(LinkDecoData)), InlineData(typeof(ModalData))]
        [InlineData(typeof(MoveToTopData)), InlineData(typeof(PaginationData)), InlineData(typeof(ParaHighData))]
        [InlineData(typeof(SearchResultData)), InlineData(typeof(SpHighData)), InlineData(typeof(TableData))]
        [InlineData(typeof(TabsData)), InlineData(typeof(TeaserData)), InlineData(typeof(TextEditorData))]
        [InlineData(typeof(TextPictData)), InlineData(typeof(TextSplitData)), InlineData(typeof(TextSplitExtData))]
        [InlineData(typeof(TextTagsData)), InlineData(typeof(WellsData))]
        public void ParagraphData_SavedAndLoadedKeepsEverySetting(Type t)
        {
            // Every value is moved away from its default, so a setting that FillData drops or
            // Clone and IsEqual ignore shows up as a difference.
            object d = Activator.CreateInstance(t);
            Change(d, 0);
            string file = Path.Combine(dir, "data.dat");
            Utilities.Utils.SavePhpSerialized(d, file);
            // FillData is called on a fresh instance with the file path, and its returned object
            // is compared.
            object back = t.GetMethod("FillData", new[] { typeof(string) }).Invoke(Activator.CreateInstance(t), new object[] { file });
            Assert.Equal(Ser(d), Ser(back));
            object copy = t.GetMethod("Clone", Type.EmptyTypes).Invoke(back, null);
            Assert.True((bool)t.GetMethod("IsEqual").Invoke(back, new[] { copy }));
        }

        /// <summary>Flips every switch and moves every number, in nested styles too.</summary>
        static void Change(object o, int depth)
        {
            // Only writable properties without an index are changed. Bools flip, ints grow by one
            // ("solid" becomes "solidx", 1 becomes 2), and strings get an x except Image. Enums,
            // doubles and other value types stay as they are.
            foreach (PropertyInfo p in o.GetType().GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                object v = p.GetValue(o, null);
                if (v is bool) p.SetValue(o, !(bool)v, null);
                else if (v is int) p.SetValue(o, (int)v + 1, null);
                else if (v is string && p.Name != "Image") p.SetValue(o, v + "x", null);
                else if (v != null && depth < 3 && !(v is string) && !(v is IEnumerable) && !p.PropertyType.IsValueType) Change(v, depth + 1);
            }
        }

        [Fact]
        public void ParagraphData_MissingKeysKeepTheDefaultsAndClonesStandAlone()
        {
            // Only QuoteOn is given, so every other setting, nested borders and margins included,
            // must keep its default.
            var tags = new TextTagsData().FillData(new Hashtable { { "QuoteOn", true } });
            Assert.True(tags.QuoteOn);
            Assert.Equal("solid", tags.HrBorder.Bottom.Style);
            Assert.Equal("none", tags.HrBorder.Top.Style);
            Assert.Equal(5, tags.HrMargin2.vertical);
            var bricks = new BrickMode().FillData(new Hashtable());
            Assert.Equal(1, bricks.OpenedBorder.All.Size);
            Assert.Equal("btn btn-default", bricks.Closed);

            // a clone has items of its own and leaves the source's in place
            var deco = new LinkDecoData();
            LinkDecoItem mail = deco.EmailLink;
            Assert.NotSame(mail, deco.Clone().EmailLink);
            Assert.Same(mail, deco.EmailLink);
            var high = new ParaHighData();
            BackgroundData bg = high.Background;
            Assert.NotSame(bg, high.Clone().Background);
            Assert.Same(bg, high.Background);

            var form = new FormularData();
            var copy = form.Clone();
            // Changes to the clone's nested border and font must not reach the source, and IsEqual
            // must see the difference.
            copy.InputBorder.Active = !form.InputBorder.Active;
            copy.FormFont.Color = "#010203";
            Assert.NotEqual(form.InputBorder.Active, copy.InputBorder.Active);
            Assert.NotEqual("#010203", form.FormFont.Color);
            Assert.False(form.IsEqual(copy));

            // changing every nested style of a clone leaves the source as it was
            foreach (object d in new object[] { new AccordionData(), new BrickMode(), new ButtonMode(), new PaginationData() })
            {
                string source = Ser(d);
                object clone = d.GetType().GetMethod("Clone").Invoke(d, null);
                // Each reference property other than a string is changed starting at depth 1, so
                // two further nested levels below it are changed too.
                foreach (PropertyInfo p in clone.GetType().GetProperties().Where(p => !p.PropertyType.IsValueType && p.PropertyType != typeof(string)))
                    Change(p.GetValue(clone, null), 1);
                // The source serializes exactly as before, so the clone shares no nested object
                // with it.
                Assert.Equal(source, Ser(d));
            }
        }
    }
}
