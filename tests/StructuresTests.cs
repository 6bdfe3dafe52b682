/*
 * Drives the structure and module editors without a PHP process and checks three things: the
 * commands they queue, the data they keep in Instances.ProjectData, and what they read back from
 * the project folders. The constructor points the static Settings paths at fresh temporary folders
 * and replaces the shared Instances members. Dispose restores the paths captured by the paths
 * field and kills the PHP handler, so each test starts from the same state. Reflection helpers
 * reach the editors' private controls, walk tree nodes and property grid items, and read the last
 * batch from command.dat. Some tests call StructureSelector directly; others go through
 * Tests.MainWindow.WithNewDesign, where a dialog callback answers each form the flow opens.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.Structures;
using VisualTemplateDesigner.Structures.Modules;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    /// <summary>
    /// The main part's structures and modules: the trees StructureSelector builds, the editors the structure
    /// and module selections open, and the data they hand to the preview and keep. There is no PHP
    /// process here: a batch stays in the sync folder (command.dat), where the tests read it, and
    /// result.ini (PHP's answer to InitStructure) is written by the test.
    /// </summary>
    [Collection("Language")]
    public class StructuresTests : IDisposable
    {
        /// <summary>
        /// A form shown by the constructor that hosts Instances.editPanel, so the editors placed in
        /// that panel sit in a visible window.
        /// </summary>
        readonly Form host = new Form { Width = 1200, Height = 900 };
        /// <summary>
        /// Built once for the class and shared by all its tests; the constructor hands it to
        /// InitLanguage.DesignForm.
        /// </summary>
        static readonly Form1 main = MainWindow();
        readonly string flags = TestUtil.TempDir() + "/";
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the Settings values
        /// from before the test changes them; Dispose writes them back in the same order.
        /// </summary>
        readonly string[] paths = { Settings.MyFlagPath, Settings.MyProjectWorkPath, Settings.MyProjectTempPath, Settings.MyProjectPrototypes, Settings.PrjStructure };

        public StructuresTests()
        {
            // what Form1's Load hands to Instances
            Settings.MyFlagPath = flags;
            // The work path and the temp path share one folder.
            Settings.MyProjectWorkPath = Settings.MyProjectTempPath = TestUtil.TempDir() + "/";
            Settings.MyProjectPrototypes = TestUtil.TempDir() + "/";
            InitLanguage.DesignForm = main;
            Instances.PHP_Serializer = new Utilities.PHPserializer();
            // The handler's FlagPath is the flags folder, the same folder from which Batch() reads
            // command.dat and in which tests write result.ini.
            Instances.PHP_Procedure = new PhpProcessHandler(null) { FlagPath = flags, ScriptPath = flags };
            Instances.previewBrowser = new Gecko.GeckoWebBrowser();
            Instances.editPanel = new Panel { Dock = DockStyle.Fill };
            Instances.StructLang = new LangCtrl.LangCtrl();
            // Instances is static, so the project data, current editor and current control left by
            // an earlier test are reset here.
            Instances.ProjectData.Clear();
            Instances.CurrentEditor = null;
            Instances.currentControl = "";
            host.Controls.Add(Instances.editPanel);
            host.Show();
        }

        public void Dispose()
        {
            host.Dispose();
            // Kills the handler created in the constructor before the paths are restored.
            Instances.PHP_Procedure.Kill();
            Settings.MyFlagPath = paths[0];
            Settings.MyProjectWorkPath = paths[1];
            Settings.MyProjectTempPath = paths[2];
            Settings.MyProjectPrototypes = paths[3];
            Settings.PrjStructure = paths[4];
        }

        /// <summary>
        /// The main window, whose save switches the editors' changes set; its start splash is ended
        /// as its Load does.
        /// </summary>
        internal static Form1 MainWindow()
        {
            Form1 f = new Form1(false);
            // backgroundWorker1 is a private field of Form1, so it is read by reflection.
            var worker = (System.ComponentModel.BackgroundWorker)typeof(Form1).GetField("backgroundWorker1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            // A BackgroundWorker raises its completion through the UI thread, so the loop below
            // pumps messages with DoEvents until IsBusy turns false.
            worker.CancelAsync();
            while (worker.IsBusy) Application.DoEvents();
            return f;
        }

        /// <summary>The commands of the last batch handed to PHP.</summary>
        Hashtable[] Batch()
        {
            // command.dat holds a PHP-serialized array that becomes a Hashtable keyed 0 to Count -
            // 1; a batch of three commands gives keys 0, 1 and 2, each holding a Hashtable with
            // fields such as Command and Container.
            Hashtable b = (Hashtable)new Utilities.PHPserializer().Deserialize(File.ReadAllText(flags + "command.dat"));
            return Enumerable.Range(0, b.Count).Select(i => (Hashtable)b[i]).ToArray();
        }

        /// <summary>A control (or item) of an editor, by its field name.</summary>
        static T Field<T>(object o, string name)
        {
            // Looks only at non-public instance fields of the object's type; a name that is not
            // found gives null, and the call then fails.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static TreeNode Node(TreeView tree, string selector)
        {
            // Searches every level of the tree and returns the first node whose ModultreeStruct
            // tag has the selector; each node checked before the match must carry a
            // ModultreeStruct tag.
            return Flatten(tree.Nodes).First(n => ((ModultreeStruct)n.Tag).Selector == selector);
        }

        /// <summary>
        /// Yields each node before its children, depth first, so a parent always comes ahead of the
        /// nodes under it.
        /// </summary>
        static System.Collections.Generic.IEnumerable<TreeNode> Flatten(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in Flatten(n.Nodes)) yield return c;
            }
        }

        static object Get(object o, string path)
        {
            // Follows a dotted path of public properties; Border.All.Size reads Border, then its
            // All, then that object's Size.
            foreach (string p in path.Split('.')) o = o.GetType().GetProperty(p).GetValue(o, null);
            return o;
        }

        static void Set(object o, string path, object value)
        {
            // For Border.All.Size, i is the index of the last dot, Get fetches Border.All, and
            // Size is set on it; the path needs at least one dot, since with none i is -1 and
            // Substring fails.
            int i = path.LastIndexOf('.');
            o = Get(o, path.Substring(0, i));
            o.GetType().GetProperty(path.Substring(i + 1)).SetValue(o, value, null);
        }

        /// <summary>Sets a property through the grid, as typing a value into its row does.</summary>
        static void GridSet(Control editor, string label, object value)
        {
            // Starts from the grid's selected item and climbs to the root, so the search below
            // covers the whole grid and not just the selected category.
            GridItem item = editor.Controls.OfType<PropertyGrid>().First().SelectedGridItem;
            while (item.Parent != null) item = item.Parent;
            item = Items(item).First(g => g.Label == label);
            // SetValue is found by its signature, an object plus a by-reference string, and is
            // called with null for the string argument.
            item.GetType().GetMethod("SetValue", new[] { typeof(object), typeof(string).MakeByRefType() }).Invoke(item, new object[] { value, null });
        }

        /// <summary>
        /// Yields an item, then each of its descendants, depth first.
        /// </summary>
        static System.Collections.Generic.IEnumerable<GridItem> Items(GridItem item)
        {
            yield return item;
            foreach (GridItem c in item.GridItems) foreach (GridItem g in Items(c)) yield return g;
        }

        /// <summary>
        /// Marks the UpdateInfo kept in the editor's Tag as accepted and invalidates the editor;
        /// the tests expect the edited data in Instances.ProjectData right after this call.
        /// </summary>
        static void Save(Control editor)
        {
            ((UpdateInfo)editor.Tag).Ok = true;
            editor.Invalidate();
        }

        [Theory]
        [InlineData("Fennevel", "Fennevel.FennevelEdit", "Fennevel.FennevelHeader", "Fennevel.FennevelHeaderContent")]
        [InlineData("Minya", "Minya.MinyaEdit", "Minya.MinyaHeader", "Minya.MinyaHeaderContent")]
        [InlineData("FullWidth", "FullWidth.FullWidthEdit", "FullWidth.FullWidthHeader", "FullWidth.FullWidthHeaderContent")]
        public void StructureSelector_BuildsTheTree_AndOpensTheEditorOfEachArea(string structure, string wrapper, string area, string content)
        {
            Settings.PrjStructure = structure;
            // result.ini is PHP's answer to InitStructure; here it names two areas, separated by
            // '|'.
            File.WriteAllText(flags + "result.ini", "style-header.css|style-maincontent.css");
            TreeView tree = new TreeView();
            // Init mode fills the tree and queues the areas' defaults; the first three Containers
            // in the batch are the two names from result.ini followed by footer.
            Assert.Equal(true, StructureSelector.Init(tree, StructureSelector.InitModes.Init, ""));

            // PHP is told the defaults of each area it named
            Assert.Equal(new[] { "style-header.css", "style-maincontent.css", "footer" }, Batch().Select(c => (string)c["Container"]).Take(3).ToArray());
            Assert.Equal("maincontent", ((ModultreeStruct)StructureSelector.FindMainContent(tree).Tag).Container);

            // Each pair is a node selector and the expected editor type under
            // VisualTemplateDesigner.Structures; for example, style-header.css with Fennevel opens
            // Fennevel.FennevelHeader.
            foreach (var open in new[] { Tuple.Create("style-wrapper.css", wrapper), Tuple.Create("style-header.css", area), Tuple.Create("style-maincontent.css", content) })
            {
                Instances.SelectedStructureNode = Node(tree, open.Item1);
                StructureSelector.Edit(Instances.EditorModes.DesignStructure);
                // Lets pending window messages run before the editor's type and parent are
                // checked.
                Application.DoEvents();
                Assert.Equal("VisualTemplateDesigner.Structures." + open.Item2, Instances.CurrentEditor.GetType().FullName);
                // The editor must be placed into the shared edit panel, not opened in a window of
                // its own.
                Assert.Same(Instances.editPanel, Instances.CurrentEditor.Parent);
            }
        }

        [Theory]
        [InlineData("Fennevel")]
        [InlineData("Minya")]
        [InlineData("FullWidth")]
        public void StructureSelector_FillsAnAreaWithItsDefaults_OrFromItsSavedFile(string structure)
        {
            Settings.PrjStructure = structure;
            // no file yet: a content area starts with a visible 3px border
            object area = StructureSelector.Init(null, StructureSelector.InitModes.Fill, "style-maincontent.css");
            // With no saved file, the content area starts from its defaults: Border.Active is true
            // and the border size is 3.
            Assert.Equal(new object[] { true, 3 }, new[] { Get(area, "Border.Active"), Get(area, "Border.All.Size") });

            Set(area, "Border.All.Size", 9);
            Set(area, "Background.BackColor.Color", "#123456");
            Set(area, "Advanced.zIndex", 12);
            // The file name is the structure, then the area, then .dat, for example
            // Fennevel.style-maincontent.css.dat in the work folder, which is where Fill finds it.
            Utilities.Utils.SavePhpSerialized(area, Settings.MyProjectWorkPath + structure + ".style-maincontent.css.dat");
            object back = StructureSelector.Init(null, StructureSelector.InitModes.Fill, "style-maincontent.css");
            Assert.Equal(area.GetType(), back.GetType());
            Assert.Equal(new object[] { 9, "#123456", 12 }, new[] { Get(back, "Border.All.Size"), Get(back, "Background.BackColor.Color"), Get(back, "Advanced.zIndex") });
            // Comparing the two serializations covers every saved field, not only the three read
            // back above.
            Assert.Equal(Instances.PHP_Serializer.Serialize(area), Instances.PHP_Serializer.Serialize(back));
        }

        [Fact]
        public void StructureEditors_SendAChangeToThePreview_AndKeepItOnSave()
        {
            Settings.PrjStructure = "Fennevel";
            File.WriteAllText(flags + "result.ini", "style-header.css");
            TreeView tree = new TreeView();
            StructureSelector.Init(tree, StructureSelector.InitModes.Init, "");

            // an area editor: its overflow list
            Instances.SelectedStructureNode = Node(tree, "style-header.css");
            StructureSelector.Edit(Instances.EditorModes.DesignStructure);
            Control editor = Instances.CurrentEditor;
            // strOverflow1 is a control holding a ComboBox; choosing an item queues exactly one
            // command, as Single below requires.
            Field<Control>(editor, "strOverflow1").Controls.OfType<ComboBox>().First().SelectedItem = "hidden";
            Hashtable cmd = Batch().Single();
            Assert.Equal("CssStructureUpdate", cmd["Command"]);
            Assert.Equal("style-header.css", cmd["Container"]);
            Assert.Equal("hidden", ((Hashtable)((Hashtable)cmd["Data"])["Advanced"])["Overflow"]);
            // The change enables the main window's Save item before anything is kept.
            Assert.True(main.saveToolStripMenuItem.Enabled);
            Save(editor);
            // After Save, the header's data in ProjectData holds the edited Overflow value.
            Assert.Equal("hidden", ((Structures.Fennevel.FennevelHeaderProps)Instances.ProjectData["style-header.css"]).Advanced.Overflow);
            // a later edit, not saved, leaves the kept one alone
            Field<Control>(editor, "strOverflow1").Controls.OfType<ComboBox>().First().SelectedItem = "scroll";
            Assert.Equal("hidden", ((Structures.Fennevel.FennevelHeaderProps)Instances.ProjectData["style-header.css"]).Advanced.Overflow);

            // the page-wide wrapper: a row of its property grid; the preview reloads the globals
            Instances.SelectedStructureNode = Node(tree, "style-wrapper.css");
            StructureSelector.Edit(Instances.EditorModes.DesignStructure);
            editor = Instances.CurrentEditor;
            // The wrapper is edited through a row of its property grid, and its change ends the
            // batch with LoadGlobals instead of a CSS update.
            GridSet(editor, "PageAlign", "left");
            Assert.Equal("LoadGlobals", Batch().Last()["Command"]);
            Save(editor);
            Assert.Equal("left", ((Structures.Fennevel.FennevelProps)Instances.ProjectData["style-wrapper.css"]).PageAlign);
            // An edit made after the save, and not saved, leaves the kept PageAlign at left.
            GridSet(editor, "PageAlign", "right");
            Assert.Equal("left", ((Structures.Fennevel.FennevelProps)Instances.ProjectData["style-wrapper.css"]).PageAlign);
        }

        [Fact]
        public void ModulesStruct_OpensTheEditorOfEachModule()
        {
            Settings.PrjStructure = "Fennevel";
            Instances.SelectedStructureNode = new TreeNode(); // a design is open
            // Loads the structure's default data before any module editor opens.
            StructureSelector.LoadDefaults();
            Utilities.Utils.SavePhpSerialized(new DataObjects.ProjectSettings(), Settings.MyProjectWorkPath + "project.dat");
            // Each row pairs a module selector with its editor type under
            // VisualTemplateDesigner.Structures.Modules; row index i gives the hash h + i, so row
            // 16, css3hornavi, gets h16, the hash filled in below.
            string[,] modules = {
                { "youarehere", "YouAreHere" }, { "SlickNav", "Handies.slickNavHandy" }, { "SlideIn", "Handies.SlideIn" },
                { "mtnavi", "Vernavi.mtnavi" }, { "commonpages", "HorNavi.CommonPages" }, { "dd6", "dd6navi" },
                { "stdsearch", "Forms.StdSearch" }, { "styleablediv", "Container.StyleableDiv" }, { "logodiv", "Container.LogoDiv" },
                { "h1div", "Container.H1Div" }, { "twocolumns", "Container.TwoColumns" }, { "eyecatcher", "EyeCatcher.imgCatcher" },
                { "bsverdropdown", "bsverdropdown" }, { "sfvernavi", "sfvertical" }, { "bootstrapclick", "bootstrapclick" },
                { "allinone", "AllInOne" }, { "css3hornavi", "css3navi" }, { "bootstrapbc", "Youarehere.bootsTrap" },
                { "tcs", "TcsStruct" }, { "footer", "Footer" }, { "top", "TcsStructTop" } };
            File.WriteAllBytes(Settings.MyProjectWorkPath + "eyecatcher.org.jpg", new byte[0]); // the eye-catcher's picture
            // a design whose logo was replaced: the default logo is read from the program's folder,
            // which this test does not run from
            Instances.ProjectData["h16"] = new css3naviData { LogoImage = "" };
            // a new eye-catcher has no picture in its data yet: its editor says so in an info box
            EventHandler ok = (s, e) => { foreach (Form d in Application.OpenForms.OfType<MyDialogs.InfoForm>().ToArray()) d.Close(); };
            // Idle is also raised inside modal message loops, so this handler closes any open
            // InfoForm and a module's info box cannot stop the loop; it is removed once all
            // modules are done.
            Application.Idle += ok;
            for (int i = 0; i < modules.GetLength(0); i++)
            {
                Instances.SelectedModulNode = new TreeNode { Tag = new ModultreeStruct { Selector = modules[i, 0], Hash = "h" + i, Container = "maincontent" } };
                StructureSelector.Edit(Instances.EditorModes.Modul);
                Application.DoEvents();
                Assert.Equal("VisualTemplateDesigner.Structures.Modules." + modules[i, 1], Instances.CurrentEditor.GetType().FullName);
                // Opening an editor must add the module's data to ProjectData under its hash.
                Assert.True(Instances.ProjectData.ContainsKey("h" + i), modules[i, 0]);
            }
            Application.Idle -= ok;
        }

        /// <summary>
        /// Adds the module to the header's content through the main window's toolbar and module
        /// selector, as the user does; the main window opens its editor.
        /// </summary>
        static void AddModul(string modul, Action<Form1> body, Action<Form> answer = null)
        {
            // WithNewDesign runs the first callback on a main window holding a new design and
            // passes each dialog that opens to the second one.
            Tests.MainWindow.WithNewDesign(f =>
            {
                TreeView structure = Tests.MainWindow.Find<TreeView>(f, "treeView1");
                // Selecting the header's content in the structure tree makes it the target of the
                // toolbar button clicked next.
                structure.SelectedNode = ToolbarTests.HeaderContent(structure);
                f.toolStripButton8.PerformClick();
                body(f);
            }, d =>
            {
                // a new eye-catcher has no picture in its data yet: its editor says so in an info box
                if (d is MyDialogs.InfoForm) d.Close();
                // The module selector is answered with the named module only while it is visible;
                // each dialog then also goes to answer, when one is given.
                if (d is GlobalDialogs.ModulSelector && d.Visible) ToolbarTests.Pick(d, modul);
                if (answer != null) answer(d);
            });
        }

        [Fact]
        public void Css3HorNavi_OpensWithItsDefaultLogo()
        {
            // The css3 navigation's default logo is expected as a 16 x 16 background on button8.
            AddModul("css3hornavi", f =>
                Assert.Equal(new System.Drawing.Size(16, 16), Field<Button>(Instances.CurrentEditor, "button8").BackgroundImage.Size));
        }

        [Fact]
        public void EyeCatcher_OpensInANewDesign_OnTheModulesBlankPicture()
        {
            AddModul("eyecatcher", f =>
            {
                Assert.IsType<Structures.Modules.EyeCatcher.imgCatcher>(Instances.CurrentEditor);
                // The picture is read from the file's bytes through a MemoryStream, so the image
                // keeps no hold on the file; its pixel at (8, 8) must be white.
                using (var pic = System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(Settings.MyProjectWorkPath + "eyecatcher.jpg"))))
                    Assert.Equal(System.Drawing.Color.White.ToArgb(), ((System.Drawing.Bitmap)pic).GetPixel(8, 8).ToArgb());
            });
        }

        /// <summary>The picture saved into the user's image pool and its index, as an import leaves it.</summary>
        static void IntoThePool(string name, System.Drawing.Image pic)
        {
            // Saves the picture in the user image folder and adds it to images.xml with the ID an
            // import gives, EncodePassword of the name.
            Utilities.Graphic.SaveImage(DataObjects.ProgramPathes.UserImages + name, pic);
            using (var imp = new ImportDialogs.Import())
                imp.AddImage2Pool(DataObjects.ProgramPathes.UserImages + "images.xml", new Pages.ImportImages { ID = imp.EncodePassword(name), FileName = name, Extension = Path.GetExtension(name) });
        }

        /// <summary>The picture chosen in the image browser and taken.</summary>
        static void Choose(Form browser, string name)
        {
            // Selects the list entry whose text is the file name, then clicks button1 to take it.
            Tests.MainWindow.Find<ListView>(browser, "listView1").Items.Cast<ListViewItem>().First(i => i.Text == name).Selected = true;
            Tests.MainWindow.Find<Button>(browser, "button1").PerformClick();
        }

        [Fact]
        public void EyeCatcher_InASubDesign_CutsAPictureOfAnotherSizeToTheMasters()
        {
            string[] texts = null;
            AddModul("eyecatcher", f =>
            {
                // A 40 x 30 red picture, a different size from the module's 16 x 16 one.
                using (var pic = new System.Drawing.Bitmap(40, 30))
                {
                    using (var g = System.Drawing.Graphics.FromImage(pic)) g.Clear(System.Drawing.Color.Red);
                    IntoThePool("red.jpg", pic);
                }
                // the master keeps the module's 16 x 16 picture; its sub-design gets the new one
                f.converttoToolStripMenuItem.PerformClick();
                // Index 1 selects the sub-design just created; selecting the header content and
                // the last module node again then reopens the eye-catcher's editor in it.
                f.toolStripComboBox3.SelectedIndex = 1;
                TreeView structure = Tests.MainWindow.Find<TreeView>(f, "treeView1");
                structure.SelectedNode = ToolbarTests.HeaderContent(structure);
                TreeView modules = Tests.MainWindow.Find<TreeView>(f, "treeView2");
                modules.SelectedNode = modules.Nodes.Cast<TreeNode>().Last();
                // the picture is offered for the cut, in the texts of eyecatcher.ini; the cut is the work picture
                Field<Button>(Instances.CurrentEditor, "button1").PerformClick();
                // texts is filled by the dialog callback when EyeCutter opens during button1's
                // click.
                Assert.Equal(new[] { "Zuschneiden", "OK", "Abbrechen" }, texts);
                using (var pic = System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(Settings.MyProjectWorkPath + "eyecatcher.org.jpg"))))
                {
                    Assert.Equal(new System.Drawing.Size(16, 16), pic.Size);
                    Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg, pic.RawFormat);
                    System.Drawing.Color c = ((System.Drawing.Bitmap)pic).GetPixel(8, 8);
                    // JPEG compression shifts colours, so the pixel is checked against thresholds
                    // rather than for exact red.
                    Assert.True(c.R > 200 && c.G < 50, "the cut of the red picture: " + c);
                }
            }, d =>
            {
                if (!d.Visible) return;
                // The new sub-style dialog gets the name Sub1, its first button is clicked, and it
                // is closed with OK.
                if (d is MainDialogs.NewSubStyle)
                {
                    d.Controls.OfType<TextBox>().First().Text = "Sub1";
                    d.Controls.OfType<Button>().First().PerformClick();
                    d.DialogResult = DialogResult.OK;
                }
                // Every confirmation is answered No.
                if (d is MyDialogs.ConfirmForm) d.DialogResult = DialogResult.No;
                if (d is ImportDialogs.ImageBrowser) Choose(d, "red.jpg");
                if (d is FX_Dialogs.EyeCutter)
                {
                    // The cutter's title and button texts are kept for the check above, then its
                    // accept button takes the cut.
                    texts = new[] { d.Text, ((Button)d.AcceptButton).Text, ((Button)d.CancelButton).Text };
                    ((Button)d.AcceptButton).PerformClick();
                }
            });
        }

        [Fact]
        public void StdSearch_WithASubmitPicture_OpensAgainFully()
        {
            AddModul("stdsearch", f =>
            {
                // A 12 x 8 picture is put into the pool so the image browser can list it.
                using (var pic = new System.Drawing.Bitmap(12, 8)) IntoThePool("go.png", pic);
                // tab "Suchknopf", mode "Bild", the picture from the image browser, kept
                Field<ComboBox>(Instances.CurrentEditor, "comboBox3").SelectedIndex = 1;
                // OnMouseClick is protected on Control, so it is invoked by reflection to click
                // panel5 at (5, 5); the image browser that opens is answered by the dialog
                // callback.
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<Panel>(Instances.CurrentEditor, "panel5"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                Field<ToolStripButton>(Instances.CurrentEditor, "toolStripButton1").PerformClick();
                // another area, then the search again: its editor reads the picture back from the project
                TreeView structure = Tests.MainWindow.Find<TreeView>(f, "treeView1");
                // Selecting the main content and then the header content leaves the search editor
                // and returns to it, so the editor is built again from the kept data.
                structure.SelectedNode = StructureSelector.FindMainContent(structure);
                structure.SelectedNode = ToolbarTests.HeaderContent(structure);
                TreeView modules = Tests.MainWindow.Find<TreeView>(f, "treeView2");
                modules.SelectedNode = modules.Nodes.Cast<TreeNode>().Last();
                Assert.IsType<Structures.Modules.Forms.StdSearch>(Instances.CurrentEditor);
                Assert.Equal(new System.Drawing.Size(12, 8), Field<Panel>(Instances.CurrentEditor, "panel5").BackgroundImage.Size);
                // The private Loading flag must be false again once the reopened editor has read
                // its data.
                Assert.False(Field<bool>(Instances.CurrentEditor, "Loading"));
            }, d => { if (d is ImportDialogs.ImageBrowser && d.Visible) Choose(d, "go.png"); });
        }

        [Fact]
        public void ModulEditor_SendsAChangeToThePreview_AndKeepsItOnSave()
        {
            Settings.PrjStructure = "Fennevel";
            Instances.SelectedStructureNode = new TreeNode();
            // The module's data is stored under its hash, n1, with an empty LogoImage before the
            // editor opens.
            Instances.ProjectData["n1"] = new css3naviData { LogoImage = "" };
            Instances.SelectedModulNode = new TreeNode { Tag = new ModultreeStruct { Selector = "css3hornavi", Hash = "n1", Container = "topcontent" } };
            StructureSelector.Edit(Instances.EditorModes.Modul);
            Control editor = Instances.CurrentEditor;

            // Index 2 is sent as WrapperMode strip in a single CssUpdate command that names the
            // module, container and hash.
            Field<ComboBox>(editor, "comboBox3").SelectedIndex = 2;
            Hashtable cmd = Batch().Single();
            Assert.Equal(new object[] { "CssUpdate", "css3hornavi", "topcontent", "n1" }, new[] { cmd["Command"], cmd["Modul"], cmd["Container"], cmd["Hash"] });
            Assert.Equal("strip", ((Hashtable)cmd["Data"])["WrapperMode"]);

            // its advanced queries window takes over sticky: the editor's own switch is locked
            Field<ToolStripButton>(editor, "toolStripButton5").PerformClick();
            AdvancedQueriesEdit queries = Application.OpenForms.OfType<AdvancedQueriesEdit>().Single();
            // Ticking checkBox1 in the queries window turns sticky on there and disables the
            // editor's own checkBox8.
            Field<CheckBox>(queries, "checkBox1").Checked = true;
            Assert.False(Field<CheckBox>(editor, "checkBox8").Enabled);
            queries.Close();

            // the separator ticked reaches the preview
            Field<CheckBox>(editor, "checkBox4").Checked = true;
            Assert.Equal(true, ((Hashtable)Batch().Single()["Data"])["MtSeparator"]);

            // One save keeps all three changes, including the one made in the queries window.
            Save(editor);
            css3naviData kept = (css3naviData)Instances.ProjectData["n1"];
            Assert.Equal("strip", kept.WrapperMode);
            Assert.True(kept.AdvQueries.StickyActive);
            Assert.True(kept.MtSeparator);
            // a later edit, not saved, leaves the kept one alone
            Field<ComboBox>(editor, "comboBox3").SelectedIndex = 0;
            Assert.Equal("strip", ((css3naviData)Instances.ProjectData["n1"]).WrapperMode);
        }

        [Fact]
        public void LogoDiv_LoadsThePresetItSaved()
        {
            AddModul("logodiv", f =>
            {
                Control editor = Instances.CurrentEditor;
                // The preset saved next keeps this text, and loading it puts home back into
                // textBox1 and into the module's LinkName.
                Field<TextBox>(editor, "textBox1").Text = "home";
                Field<ToolStripMenuItem>(editor, "saveToolStripMenuItem").PerformClick();
                Field<TextBox>(editor, "textBox1").Text = "away";
                Field<ToolStripMenuItem>(editor, "loadToolStripMenuItem").PerformClick();
                Assert.Equal("home", Field<TextBox>(editor, "textBox1").Text);
                Assert.Equal("home", ((Structures.Modules.Container.logodivData)Instances.ProjectData[((Structures.Modules.Container.LogoDiv)editor).Hash]).LinkName);
                // Deletes the zip of each preset named LogoPreset, so the test leaves no preset
                // behind.
                foreach (var p in Instances.ModulPresetData.Where(p => p.Name == "LogoPreset")) File.Delete(p.ZipFile);
            }, d =>
            {
                // the save dialog gets a name; the load dialog picks that preset
                if (d is GlobalDialogs.ModulSaver && d.Visible) { ((GlobalDialogs.ModulSaver)d).PresetName = "LogoPreset"; ((Button)d.AcceptButton).PerformClick(); }
                // The preset selector gets LogoPreset chosen in its list, and its first button
                // loads it.
                if (d is GlobalDialogs.ModulPresetSelector && d.Visible) { d.Controls.OfType<ListBox>().First().SelectedItem = "LogoPreset"; d.Controls.OfType<Button>().First().PerformClick(); }
            });
        }

        [Fact]
        public void ModulData_SaveAndLoadBack_WithTheirNestedSettings()
        {
            string dir = TestUtil.TempDir() + "/";
            // The values set sit in nested parts of the data, so the round trip checks that
            // FillData restores nested objects as well as top-level fields.
            css3naviData navi = new css3naviData { WrapperMode = "strip" };
            navi.AdvQueries.zIndexActive = true;
            navi.OnePageData.Height = 44;
            navi.DropDown.Width = 210;
            navi.MainTopic.ActBackground.BackColor.Color = "#abcdef";
            Utilities.Utils.SavePhpSerialized(navi, dir + "navi.dat");
            css3naviData naviBack = new css3naviData().FillData(dir + "navi.dat");
            // IsEqual compares the saved object with the loaded one, and zIndexActive is also
            // checked on its own.
            Assert.True(navi.IsEqual(naviBack));
            Assert.True(naviBack.AdvQueries.zIndexActive);

            DataObjects.YouAreHereData here = new DataObjects.YouAreHereData { HomeText = "Start", SpacerChar = ">" };
            here.LinkFont.FontFamily = "Arial";
            Utilities.Utils.SavePhpSerialized(here, dir + "here.dat");
            var hereBack = new DataObjects.YouAreHereData().FillData(dir + "here.dat");
            // The second type goes through the same save and fill on plain text fields and a
            // nested font setting.
            Assert.Equal(new[] { "Start", ">", "Arial" }, new[] { hereBack.HomeText, hereBack.SpacerChar, hereBack.LinkFont.FontFamily });
        }

        [Fact]
        public void HtmlAndBodyEditors_OpenTheirNestedSettings_InAFreshSession()
        {
            Tests.MainWindow.WithNewDesign(f =>
            {
                TreeView structure = Tests.MainWindow.Find<TreeView>(f, "treeView1");
                foreach (string section in new[] { "style-html.css", "style-body.css" })
                {
                    // Selecting a section's node in the main window opens its editor, whose grid
                    // is then searched from its root.
                    structure.SelectedNode = Node(structure, section);
                    GridItem item = Instances.CurrentEditor.Controls.OfType<PropertyGrid>().First().SelectedGridItem;
                    while (item.Parent != null) item = item.Parent;
                    // The Background row must be expandable, so its nested settings can be opened.
                    Assert.True(Items(item).First(g => g.Label == "Background").Expandable, section);
                }
            });
        }
    }
}
