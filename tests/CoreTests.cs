/*
 * xUnit tests that drive the main program's core services against real folders: creating the
 * startup folders and copying the base files, loading language texts into the main form, the
 * paragraph category tree, saving sub design names, browser detection, the PHP command queue and
 * the navigation editor. The tests share static state in Settings, Navigation, SubDesigns and
 * DetectBrowser, and the Language collection keeps them from running at the same time as the other
 * tests in that collection. Tests that swap a global value, such as the current directory, exe
 * path or language, restore it in a finally block so that later tests see the original.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VisualTemplateDesigner.GlobalDialogs;
using VisualTemplateDesigner.InternClasses;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    /// <summary>
    /// The main part's core services. The user folders of Settings (and of DataObjects.ProgramPathes) are
    /// moved under a temp home, and the program folder is the test's bin folder, where the build
    /// copies the data shipped beside the exe.
    /// </summary>
    [Collection("Language")]
    public class CoreTests
    {
        /// <summary>
        /// Bin is the program folder, where the build copies the data shipped beside the exe.
        /// </summary>
        static readonly string Home = ProgramFolders.Home, Bin = ProgramFolders.Bin;

        [Fact]
        public void FolderFileCheck_MakesTheUserFoldersAndCopiesTheBaseFiles()
        {
            // Seeds a folder and a file in the work path, so the last two asserts can show that
            // the start empties it.
            Directory.CreateDirectory(Settings.MyProjectWorkPath + "old");
            File.WriteAllText(Settings.MyProjectWorkPath + "old.dat", "x");
            string cwd = Environment.CurrentDirectory;
            // The check runs with Bin as the current directory, so the base files it copies come
            // from the test build. The finally block restores the directory even if the check
            // throws.
            Environment.CurrentDirectory = Bin;
            try { InitFolders.FolderFileCheck(); }
            finally { Environment.CurrentDirectory = cwd; }

            foreach (string dir in new[] { Settings.MyFlagPath, Settings.MyProjects, DataObjects.ProgramPathes.UserModules,
                Settings.MyProjectWorkPath + "\\css", Settings.MyHtmlPath + "\\assets\\_captcha", Settings.MyProjectTempPath + "\\presets\\dat.files\\" })
                Assert.True(Directory.Exists(dir), dir);
            Assert.True(File.Exists(Settings.MyHtmlPath + "/font.php"));
            // Takes the first file in Bin's scripts/assets/images and expects a file with the same
            // name in the html intern folder. This throws if that source folder is empty.
            Assert.True(File.Exists(Settings.MyHtmlPath + "/intern/" + Path.GetFileName(Directory.GetFiles(Bin + "/scripts/assets/images")[0])));
            // The flag folder's log.dat must exist and be empty after the start.
            Assert.Equal("", File.ReadAllText(Settings.MyFlagPath + "log.dat"));
            Assert.True(FontArchive.FontExists("OpenSans"));
            // the work folder is emptied at every start
            Assert.False(File.Exists(Settings.MyProjectWorkPath + "old.dat"));
            Assert.False(Directory.Exists(Settings.MyProjectWorkPath + "old"));
        }

        [Fact]
        public void SetLanguage_ReadsTheProgramTextsOfTheLanguage()
        {
            string exe = Settings.MyExePath, lang = Settings.Language;
            string dir = TestUtil.TempDir();
            Directory.CreateDirectory(dir + "/language/xx");
            // Only three keys are given, and _mnu_open is missing, so that menu item keeps the
            // bare key as its text.
            File.WriteAllText(dir + "/language/xx/program.ini", "_mnu_new=&Neu\n_no_project=Kein Projekt\n_mnu_about=Über\n");
            Settings.MyExePath = dir;
            Settings.Language = "xx";
            try
            {
                // its start splash ended, else its worker pumps messages beside the later tests for good
                using (Form1 f = StructuresTests.MainWindow())
                {
                    // DesignForm must be set before SetLanguage, because the menu texts asserted
                    // below are read from this form.
                    InitLanguage.DesignForm = f;
                    InitLanguage.SetLanguage();
                    Assert.Equal("&Neu", f.newToolStripMenuItem.Text);
                    Assert.Equal("Über", f.aboutToolStripMenuItem.Text);
                    Assert.Equal("_mnu_open", f.openToolStripMenuItem.Text);
                    Assert.Equal("Kein Projekt", Settings.MsgNoProject);
                    // The full path is built from the exe path and the language, with backslashes
                    // and a trailing separator.
                    Assert.Equal(dir + "\\language\\xx\\", Settings.LanguageFullPath);
                    Assert.Equal(3, f.toolStripComboBox1.Items.Count);
                }
            }
            finally { Settings.MyExePath = exe; Settings.Language = lang; }
        }

        [Fact]
        public void CreateParagraphTree_HoldsTheParagraphCategories()
        {
            string ini = Path.Combine(TestUtil.TempDir(), "paragraphs.ini");
            File.WriteAllText(ini, "_paragraphs=Bausteine\n_forms=Formulare\n");
            // Loads the captions: _paragraphs names the root and _forms names the form category.
            LangCtrl.Language.InitParaText(ini);

            TreeNode root = ParagraphFunctions.CreateParagraphTree();

            Assert.Equal("Paras", root.Name);
            Assert.Equal("Bausteine", root.Text);
            // The children come in a fixed order by Tag. The form category is at index 1, which is
            // why Nodes[1] shows "Formulare".
            Assert.Equal(new[] { "common", "form", "plugin", "text", "footer" }, root.Nodes.Cast<TreeNode>().Select(n => (string)n.Tag));
            Assert.Equal("Formulare", root.Nodes[1].Text);
        }

        [Fact]
        public void SubDesigns_NamesAndModeAreWrittenAndReadBack()
        {
            // Both folders must exist before the names and the mode file are written.
            Directory.CreateDirectory(Settings.MyProjectSave);
            Directory.CreateDirectory(Settings.MyFlagPath);
            SubDesigns.SubDesignMode = true;
            SubDesigns.SubNames = new System.Collections.Generic.List<string> { "Master", "Dark", "Print" };
            SubDesigns.SaveSubNames();
            SubDesigns.WriteSubStyleMode(2);

            SubDesigns.InitSubNames();
            Assert.Equal(new[] { "Master", "Dark", "Print" }, SubDesigns.SubNames);
            // Names are stored joined by '|' in havesub.ini under the project save folder.
            Assert.Equal("Master|Dark|Print", File.ReadAllText(Settings.MyProjectSave + "\\havesub.ini"));
            // The index is zero-based, so "Dark" at position 1 gives 1.
            Assert.Equal(1, SubDesigns.GetStyleIndex("Dark"));
            // The lookup ignores case: "dark" finds "Dark".
            Assert.True(SubDesigns.ExistsSubStyle("dark"));
            // The mode is written as plain text in the flag folder's substylemode file.
            Assert.Equal("2", File.ReadAllText(Settings.MyFlagPath + "\\substylemode"));

            // outside the sub design mode the names are not written
            SubDesigns.SubDesignMode = false;
            SubDesigns.SubNames.Add("Other");
            SubDesigns.SaveSubNames();
            Assert.Equal("Master|Dark|Print", File.ReadAllText(Settings.MyProjectSave + "\\havesub.ini"));
        }

        [Fact]
        public void DetectBrowser_ListsNothingWithoutBrowsers()
        {
            // BrowserList is static, so it is cleared first so that only this call's findings
            // count.
            DetectBrowser.BrowserList.Clear();
            DetectBrowser.ReadBrowser();
            Assert.Empty(DetectBrowser.BrowserList);
        }

        [Fact]
        public void PhpProcessHandler_HandsTheQueuedCommandsOnInOrderAndEmptiesTheQueue()
        {
            PhpProcessHandler php = new PhpProcessHandler(null);
            php.FlagPath = TestUtil.TempDir();
            // Both folders are fresh temp folders, so command.dat and command.flag land where the
            // test can read them.
            php.ScriptPath = TestUtil.TempDir(); // no PHP script: a PHP process (if any) takes no batch
            foreach (string c in new[] { "AddContainer", "MoveModul" })
                php.CmdBufferAdd(new CommandData { Command = c, Mode = CommandMode.advanced, Modul = "dd6", Index = 2 });
            // While IgnoreCmd is true, CmdBufferAdd drops the command, so "Ignored" never reaches
            // the batch.
            php.IgnoreCmd = true;
            php.CmdBufferAdd(new CommandData { Command = "Ignored" });
            php.IgnoreCmd = false;
            php.CmdBufferAdd(new CommandData { Command = "RemoveModul" });
            // Writes the queued commands in order as a PHP-serialized array to command.dat and
            // creates command.flag.
            php.CmdBufferExec(true);

            Assert.Equal(new[] { "AddContainer", "MoveModul", "RemoveModul" }, Batch(php.FlagPath));
            Hashtable first = (Hashtable)((Hashtable)new Utilities.PHPserializer().Deserialize(File.ReadAllText(php.FlagPath + "/command.dat")))[0];
            Assert.Equal("dd6", first["Modul"]);
            Assert.Equal(2, first["Index"]);
            // The enum Mode is stored as its integer, and advanced comes out as 1.
            Assert.Equal(1, first["Mode"]);
            Assert.True(File.Exists(php.FlagPath + "/command.flag"));

            // the queue was emptied: the next batch holds only what came after
            php.CmdBufferAdd(new CommandData { Command = "Dropped" });
            // Clearing drops "Dropped", so the second batch holds only "SetLoading".
            php.CmdBufferClear();
            php.CmdBufferAdd(new CommandData { Command = "SetLoading" });
            php.CmdBufferExec(true);
            Assert.Equal(new[] { "SetLoading" }, Batch(php.FlagPath));

            // Kill removes the flag file.
            php.Kill();
            Assert.False(File.Exists(php.FlagPath + "/command.flag"));
        }

        /// <summary>
        /// Reads command.dat, whose entries are keyed 0 to Count-1, and returns each entry's
        /// Command in index order, so the caller can compare the order of the batch.
        /// </summary>
        static string[] Batch(string flagPath)
        {
            Hashtable batch = (Hashtable)new Utilities.PHPserializer().Deserialize(File.ReadAllText(flagPath + "/command.dat"));
            return Enumerable.Range(0, batch.Count).Select(i => (string)((Hashtable)batch[i])["Command"]).ToArray();
        }

        [Fact]
        public void NavigationEdit_ReportsTheSelectedPage()
        {
            Directory.CreateDirectory(Settings.MyProjectWorkPath);
            Navigation.MainPages.Clear();
            // Builds three pages, where n0 is the root and n1 and n2 are its children. The
            // selected page is set to n1.
            foreach (string[] p in new[] { new[] { "n0", "", "Home", "0" }, new[] { "n1", "n0", "News", "1" }, new[] { "n2", "n0", "Contact", "2" } })
                Navigation.MainPages[p[0]] = new Pages.Page { ID = p[0], Parent = p[1], Caption = p[2], Sort = p[3], State = "0" };
            Navigation.selectedPage = "n1";
            NaviChangedArgv got = null;
            using (NavigationEdit edit = new NavigationEdit())
            {
                edit.NaviChanged += delegate (object sender, NaviChangedArgv e) { got = e; };
                edit.Show();
                TreeView tree = edit.Controls.OfType<TreeView>().Single();
                // The editor opens with the node of Navigation.selectedPage selected.
                Assert.Equal("News", tree.SelectedNode.Text);
                tree.SelectedNode = tree.Nodes.Find("n2", true)[0];
                // The event only arrives while messages are pumped. The loop pumps every 10 ms, up
                // to 300 times, which is about 3 seconds, and stops as soon as the event comes.
                for (int i = 0; i < 300 && got == null; i++) { Application.DoEvents(); Thread.Sleep(10); }
            }
            Assert.NotNull(got);
            // Choosing another page reports a selection change without a structure change. It also
            // updates selectedPage and writes the ID to selected.xml in the work folder.
            Assert.False(got.StructChanged);
            Assert.Equal("n2", Navigation.selectedPage);
            Assert.Equal("n2", File.ReadAllText(Settings.MyProjectWorkPath + "\\selected.xml"));
        }
    }
}
