/*
 * Clicks items of the main window's menus on a new design and checks what each leaves behind in
 * files, settings, Instances and the preview. Every test passes WithNewDesign a body that clicks
 * and then asserts, often with a handler that operates the dialog the click opens. Since the
 * handler is called again and again, each one guards on form type, visibility and a flag or a
 * check of state, so that it acts only once. Commands() returns the text sent to the preview; a
 * test takes it before a step and looks only at what was added after it. Global settings a test
 * changes are restored in finally.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataObjects;
using VisualTemplateDesigner.InternClasses;
using Xunit;
using static VisualTemplateDesigner.Tests.MainWindow;

namespace VisualTemplateDesigner.Tests
{
    /// <summary>
    /// The Settings, Tools, Window and Help menus of the main window, each item clicked on a new
    /// design and its dialog operated from Application.Idle.
    /// </summary>
    [Collection("Language")]
    public class MenuTests
    {
        /// <summary>Runs act once on the first visible form of type T.</summary>
        static Action<Form> Once<T>(Action<T> act) where T : Form
        {
            // The flag lives in the closure, so each Once result acts once no matter how often it
            // is called.
            bool done = false;
            return d => { if (!done && d is T t && d.Visible) { done = true; act(t); } };
        }

        /// <summary>
        /// The preview's PHP process writes its process ID to php.pid in the flag folder.
        /// </summary>
        static int PhpPid() => int.Parse(File.ReadAllText(Settings.MyFlagPath + "php.pid"));

        [Fact]
        public void ProgramSettings_SavesTheChoice_AndTheToolbarDropsItsTexts()
        {
            try
            {
                MainWindow.WithNewDesign(f =>
                {
                    f.programSettingsToolStripMenuItem.PerformClick();
                    // With tooltips off the toolbar buttons lose their texts.
                    Assert.Equal("", f.toolStripButton22.Text);
                    // Settings are loaded again from disk to prove the choice was saved, not just
                    // held in memory.
                    new ProgramSetup().Load();
                    Assert.False(ProgramSettings.Setup.ShowTooltips);
                }, Once<MainDialogs.ProgramtSetting>(d =>
                {
                    d.Controls.OfType<CheckBox>().First().Checked = false;
                    ((Button)d.AcceptButton).PerformClick();
                }));
            }
            finally
            {
                // Later tests in the same collection expect tooltips on, so the saved value is put
                // back even when an assertion fails.
                ProgramSettings.Setup.ShowTooltips = true;
                ProgramSettings.Setup.Save(ProgramSettings.Setup);
            }
        }

        [Fact]
        public void ResetProcess_EndsThePreviewsPhpProcess()
        {
            MainWindow.WithNewDesign(f =>
            {
                // The Process object is taken before the click so HasExited can be read after the
                // process has ended.
                using (Process php = Process.GetProcessById(PhpPid()))
                {
                    f.resetprocessToolStripMenuItem.PerformClick();
                    Assert.True(php.HasExited);
                }
            });
        }

        [Fact]
        public void ProcessWindow_RestartsThePhpProcessWithTheConsoleFlag_AndSetsTheProjectAgain()
        {
            MainWindow.WithNewDesign(f =>
            {
                int old = PhpPid();
                // Turning the item on writes "1" to the console flag, starts a PHP process with a
                // new ID and sends LoadProject again; turning it off deletes the flag file.
                f.processFensterAnzeigenToolStripMenuItem.PerformClick();
                Assert.True(f.processFensterAnzeigenToolStripMenuItem.Checked);
                Assert.Equal("1", File.ReadAllText(Settings.MyFlagPath + "console"));
                Assert.NotEqual(old, PhpPid());
                Assert.Contains("LoadProject", Commands());
                f.processFensterAnzeigenToolStripMenuItem.PerformClick();
                Assert.False(File.Exists(Settings.MyFlagPath + "console"));
            });
        }

        [Fact]
        public void ImageImport_CopiesTheChosenPictureIntoTheUsersImages_AndIndexesIt()
        {
            string src = TestUtil.TempDir();
            using (Bitmap b = new Bitmap(30, 20)) b.Save(src + "/pic.png");
            MainWindow.WithNewDesign(f =>
            {
                f.importToolStripMenuItem.PerformClick();
                // The picture is copied under its own name and its index entry records width 30
                // and import mode "fromfile".
                Assert.True(File.Exists(ProgramPathes.UserImages + "pic.png"));
                using (ImportDialogs.Import imp = new ImportDialogs.Import())
                {
                    Pages.ImportImages img = imp.ImageIdxRead(ProgramPathes.UserImages + "images.xml")[imp.EncodePassword("pic.png")];
                    Assert.Equal(30, img.Width);
                    Assert.Equal("fromfile", img.ImportMode);
                }
            }, d =>
            {
                if (!(d is ImportDialogs.Import) || !d.Visible || !Find<Control>(d, "fileView1").Visible) return;
                var view = Find<LogicNP.FileViewControl.FileView>(d, "fileView1");
                if (view.CurrentFolder == src) return;
                view.CurrentFolder = src;
                view.SelectItems(LogicNP.FileViewControl.SelectTypes.All);
                Find<Button>(d, "button2").PerformClick();
                Find<Button>(d, "button3").PerformClick();
            });
        }

        [Fact]
        public void ImageBrowser_DeletesAChosenPictureAndItsIndexEntry()
        {
            // Created outside the handler so its done flag lasts across calls: the list entry is
            // chosen, button4 deletes and button2 closes.
            Action<Form> browse = Once<ImportDialogs.ImageBrowser>(d =>
            {
                Find<ListView>(d, "listView1").Items.Cast<ListViewItem>().First(i => i.Text == "a.png").Selected = true;
                Find<Button>(d, "button4").PerformClick();
                Find<Button>(d, "button2").PerformClick();
            });
            MainWindow.WithNewDesign(f =>
            {
                // GDI+ takes no backslash paths: the picture goes through a stream
                using (Bitmap b = new Bitmap(20, 10))
                using (MemoryStream m = new MemoryStream())
                {
                    b.Save(m, System.Drawing.Imaging.ImageFormat.Png);
                    File.WriteAllBytes(ProgramPathes.UserImages + "a.png", m.ToArray());
                }
                using (ImportDialogs.Import imp = new ImportDialogs.Import())
                {
                    string id = imp.EncodePassword("a.png");
                    imp.AddImage2Pool(ProgramPathes.UserImages + "images.xml", new Pages.ImportImages { ID = id, FileName = "a.png", Extension = ".png" });
                    f.grafikBrowserToolStripMenuItem.PerformClick();
                    // Both the file and its index entry are gone after the browser closes.
                    Assert.False(File.Exists(ProgramPathes.UserImages + "a.png"));
                    Assert.False(imp.ImageIdxRead(ProgramPathes.UserImages + "images.xml").ContainsKey(id));
                }
            }, d =>
            {
                // The confirmation box is answered Yes, found by type name.
                if (d.GetType().Name == "MessageBoxForm") d.DialogResult = DialogResult.Yes;
                else browse(d);
            });
        }

        [Fact]
        public void CategoryManager_AddsACategoryToTheUsersImages()
        {
            // CatManager is still visible after AddCat closes, so this flag keeps the add button
            // from being pressed a second time.
            bool added = false;
            MainWindow.WithNewDesign(f =>
            {
                f.catManagerToolStripMenuItem.PerformClick();
                using (ImportDialogs.Import imp = new ImportDialogs.Import())
                {
                    var cats = imp.ReadCats(ProgramPathes.UserImages + "img.cats.xml");
                    Assert.Contains("Logos", cats.AllKeys.Select(k => cats[k]));
                }
            }, d =>
            {
                if (d is ImportDialogs.AddCat && d.Visible)
                {
                    d.Controls.OfType<TextBox>().First().Text = "Logos";
                    ((Button)d.AcceptButton).PerformClick();
                }
                else if (!added && d is ImportDialogs.CatManager && d.Visible && Find<ListView>(d, "listView1").Items.Count > 0)
                {
                    added = true;
                    ((ToolStrip)Find<Control>(d, "toolStrip1")).Items["toolStripButton2"].PerformClick();
                    Find<Button>(d, "button1").PerformClick();
                }
            });
        }

        [Fact]
        public void ColourPalettes_TheChosenPaletteBecomesTheDesignsFirst()
        {
            MainWindow.WithNewDesign(f =>
            {
                Directory.CreateDirectory(ProgramPathes.UserPalettes);
                Utilities.ColorPalette pal = new Utilities.ColorPalette { Name = "Sea" };
                pal.Colors[0] = "#123456";
                pal.Save(pal, ProgramPathes.UserPalettes + "sea.dat");
                // The save flag is cleared first, so the final assert shows that choosing a
                // palette marks the design as changed.
                Functions.SetSave(false);
                f.gradientEditorToolStripMenuItem.PerformClick();
                Assert.Equal("1", Utilities.Colors.PaletteID1);
                // The chosen palette is written to palette1.dat in the project work folder, and
                // its first colour is checked there.
                Assert.Equal("#123456", new Utilities.ColorPalette().Read(Settings.MyProjectWorkPath + "\\palette1.dat").Colors[0]);
                Assert.True(Instances.SaveRequired);
            }, Once<GlobalDialogs.PaletsManager>(d =>
            {
                ComboBox first = d.Controls.OfType<ComboBox>().First();
                first.SelectedIndex = first.Items.IndexOf("Sea");
                ((Button)d.AcceptButton).PerformClick();
            }));
        }

        [Fact]
        public void ScreenCaptures_SaveThePreviewAsAPicture()
        {
            MainWindow.WithNewDesign(f =>
            {
                f.screenCapsToolStripMenuItem.PerformClick();
                // The capture is written as temp.png at 1920 x 900 and read through memory so the
                // file stays free.
                using (Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(Settings.MyProjectTempPath + "temp.png"))))
                    Assert.Equal(new Size(1920, 900), img.Size);
            });
        }

        [Fact]
        public void PresetManager_DeletesAUsersModulePreset()
        {
            MainWindow.WithNewDesign(f =>
            {
                using (GlobalDialogs.ModulSaver s = new GlobalDialogs.ModulSaver { Cat = "navi", Modul = "cat.hor.navi", PresetName = "Mine" })
                    s.SavePreset();
                // The zip path is read before the manager runs, because the entry disappears from
                // ModulPresetData with it.
                string zip = Instances.ModulPresetData.Single(p => p.Name == "Mine").ZipFile;
                f.presetManagerToolStripMenuItem.PerformClick();
                Assert.False(File.Exists(zip));
                Assert.DoesNotContain(Instances.ModulPresetData, p => p.Name == "Mine");
            }, d =>
            {
                if (d is MyDialogs.ConfirmForm) d.DialogResult = DialogResult.Yes;
                else if (d is GlobalDialogs.ModulPresetManager && d.Visible)
                {
                    ListView list = d.Controls.OfType<ListView>().First();
                    // An empty list closes the manager at once so the test does not wait on it.
                    if (list.Items.Count == 0) { d.Close(); return; }
                    list.Items.Cast<ListViewItem>().First(i => i.SubItems[2].Text == "Mine").Selected = true;
                    // The row is found by its name in column 2 and removed with the second button,
                    // which raises the confirmation answered above.
                    d.Controls.OfType<Button>().ElementAt(1).PerformClick();
                    d.Close();
                }
            });
        }

        [Fact]
        public void FontManager_RemovesTheUnusedFonts_AndSavesTheRest()
        {
            MainWindow.WithNewDesign(f =>
            {
                WebFonts.Add(new ExtFontData { Name = "Used" });
                // Increment gives Used a use, while Unused has none, which is what the manager
                // removes.
                WebFonts.Increment("Used");
                WebFonts.Add(new ExtFontData { Name = "Unused" });
                Functions.SetSave(false);
                f.managefontsToolStripMenuItem.PerformClick();
                // Fonts are loaded again from disk, so the check shows that the remaining list was
                // saved.
                WebFonts.Load();
                Assert.Equal(new[] { "Used" }, WebFonts.ProjectWebFonts.Keys.Cast<string>());
                Assert.True(Instances.SaveRequired);
            }, Once<GlobalDialogs.FontManager>(d =>
            {
                ListView list = d.Controls.OfType<ListView>().First();
                Assert.Equal(2, list.Items.Count);
                ((Button)d.Controls.OfType<Button>().First()).PerformClick();
                Assert.Single(list.Items);
                d.Close();
            }));
        }

        /// <summary>
        /// Switches the sidebar in a column tool window, which offers the four bars that the program
        /// takes (no widths, paddings or order), and checks that the design keeps it and that the
        /// preview got it.
        /// </summary>
        static void ChangeSidebar(Form tool, TcsData props)
        {
            string sent = Commands();
            // The sidebar is set to the opposite of its current state, so the change is visible
            // whichever way it starts.
            bool side = !props.SidebarActive;
            CheckedListBox bars = tool.Controls.OfType<GlobalDialogs.ColumnBars>().Single();
            Assert.Equal(4, bars.Items.Count);
            // Entry 2 of the four bars is the sidebar.
            bars.SetItemChecked(2, side);
            object kept = Instances.ProjectData[Structures.StructureSelector.GetWrapperName()];
            // The design keeps the columns in the wrapper's ColumnData, read by reflection because
            // the wrapper type is chosen at run time.
            Assert.Equal(side, ((TcsData)kept.GetType().GetProperty("ColumnData").GetValue(kept)).SidebarActive);
            Assert.Contains("CssStructureUpdate", Commands().Substring(sent.Length));
        }

        [Fact]
        public void ColumnSelector_SendsAChangedColumnToThePreview_AndKeepsItInTheDesign()
        {
            MainWindow.WithNewDesign(f =>
            {
                f.columnSelectorToolStripMenuItem.PerformClick();
                ChangeSidebar(Instances.columnActivator, Instances.columnActivator.Props);
            });
        }

        [Fact]
        public void ColumnFiller_SendsAChangedColumnToThePreview_AndKeepsItInTheDesign()
        {
            MainWindow.WithNewDesign(f =>
            {
                f.columnFillerToolStripMenuItem.PerformClick();
                // Last is used because windows from earlier tests may still be open.
                GlobalDialogs.ColumnFiller fill = Application.OpenForms.OfType<GlobalDialogs.ColumnFiller>().Last();
                ChangeSidebar(fill, fill.Props);
            });
        }

        [Fact]
        public void ColumnSelector_OpenWhenParagraphModeStarts_IsOpenAgainWhenItEnds()
        {
            MainWindow.WithNewDesign(f =>
            {
                f.columnSelectorToolStripMenuItem.PerformClick();
                // Starting paragraph mode closes the column selector, and ending it opens the
                // selector again; info boxes shown meanwhile are closed by the handler.
                f.toolStripSplitButton1.PerformButtonClick();
                Assert.Null(Instances.columnActivator);
                f.toolStripSplitButton1.PerformButtonClick();
                Assert.True(Instances.columnActivator?.Visible == true);
            }, d => { if (d is MyDialogs.InfoCheckForm && d.Visible) d.Close(); });
        }

        [Fact]
        public void NavigationEditor_SelectingAPageSavesIt_AndUpdatesThePreviewsNavigation()
        {
            MainWindow.WithNewDesign(f =>
            {
                string xml = TestUtil.TempDir() + "/structure.xml";
                // About and Team share sort value 1 under Home, to check that pages with equal
                // sort values are both listed.
                File.WriteAllText(xml, "<structure><page><ID>n0</ID><Caption>Home</Caption><Parent></Parent><State>0</State><Sort>0</Sort></page>"
                    + "<page><ID>n1</ID><Caption>About</Caption><Parent>n0</Parent><State>0</State><Sort>1</Sort></page>"
                    + "<page><ID>n2</ID><Caption>Team</Caption><Parent>n0</Parent><State>0</State><Sort>1</Sort></page></structure>");
                Navigation.XmlRead(xml);
                f.navigationToolStripMenuItem.PerformClick();
                GlobalDialogs.NavigationEdit nav = Application.OpenForms.OfType<GlobalDialogs.NavigationEdit>().Last();
                Assert.DoesNotContain("F?_", nav.Text);
                TreeView pages = Find<TreeView>(nav, "PageStruct");
                // pages sharing a sort value are both shown
                Assert.Equal(new[] { "n1", "n2" }, pages.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Name));
                TreeNode page = pages.Nodes[0].Nodes[0];
                pages.SelectedNode = page;
                // UpdateNavi may arrive after the selection, so the test waits for it before
                // asserting.
                MainWindow.WaitFor(() => Commands().Contains("UpdateNavi"));
                Assert.Contains("UpdateNavi", Commands());
                // Selecting a page writes its ID, n1, to selected.xml in the work folder.
                Assert.Equal("n1", File.ReadAllText(Settings.MyProjectWorkPath + "\\selected.xml"));
            });
        }

        [Fact]
        public void WindowReset_ReopensTheToolWindowsAtTheDefaultPlace()
        {
            MainWindow.WithNewDesign(f =>
            {
                // tool windows of earlier tests' main windows stay open
                Form[] before = Application.OpenForms.Cast<Form>().ToArray();
                f.navigationToolStripMenuItem.PerformClick();
                f.columnSelectorToolStripMenuItem.PerformClick();
                Form[] old = Application.OpenForms.Cast<Form>().Except(before).ToArray();
                // An X of 40 away from the default proves that the reset sets it back to -1.
                RunTimeSettings.WinSetup.TextImage.X = 40;
                f.windowResetToolStripMenuItem.PerformClick();
                // Both windows opened here are disposed, and exactly one new window of each kind
                // takes their place.
                Assert.Equal(2, old.Count(d => d.IsDisposed));
                Form[] now = Application.OpenForms.Cast<Form>().Except(before).ToArray();
                Assert.Single(now.OfType<GlobalDialogs.NavigationEdit>());
                Assert.Single(now.OfType<GlobalDialogs.ColumnActivator>());
                Assert.Equal(-1, RunTimeSettings.WinSetup.Navigator.X);
                Assert.Equal(-1, RunTimeSettings.WinSetup.ToolWindow.X);
                Assert.Equal(-1, RunTimeSettings.WinSetup.TextImage.X);
            });
        }

        [Fact]
        public void AboutBox_ShowsVersionAndAuthor()
        {
            // Filled by the dialog handler, which runs while the click is still in progress, so
            // the body can assert on it right after.
            string text = null;
            MainWindow.WithNewDesign(f =>
            {
                f.aboutToolStripMenuItem.PerformClick();
                Assert.Contains(Instances.VtdVersion, text);
                Assert.Contains(Instances.VtdAuthor, text);
            }, Once<GlobalDialogs.AboutBox1>(d =>
            {
                text = d.Controls.OfType<Label>().First().Text;
                ((Button)d.AcceptButton).PerformClick();
            }));
        }

        [Fact]
        public void HelpItems_AreDisabledWithoutTheHelpFile()
        {
            MainWindow.WithNewDesign(f =>
            {
                // These Help items stay disabled because the help file is missing, while About
                // needs no file and stays enabled.
                foreach (ToolStripMenuItem item in new[] { f.startupToolStripMenuItem, f.searchToolStripMenuItem, f.indexToolStripMenuItem, f.firststepsToolStripMenuItem, f.glossarToolStripMenuItem })
                    Assert.False(item.Enabled);
                Assert.True(f.aboutToolStripMenuItem.Enabled);
            });
        }
    }
}
