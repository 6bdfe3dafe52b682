/*
 * Each test receives the open window from WithNewDesign, clicks one entry of the menu and checks
 * project.dat, Settings, the window or the files the click leaves behind. A second callback
 * answers the dialogs the click opens, matching them by form type and visibility. Tests that save
 * Test.vtd run inside try/finally, so that Forget frees the name for the next test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataObjects;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.Structures;
using Xunit;
using static VisualTemplateDesigner.Tests.MainWindow;

namespace VisualTemplateDesigner.Tests
{
    /// <summary>
    /// The File menu of the main window, clicked on a new design "Test" (MainWindow.WithNewDesign).
    /// </summary>
    [Collection("Language")]
    public class FileMenuTests
    {
        /// <summary>
        /// Entries are looked up by their control names inside the dropdown of
        /// dateiToolStripMenuItem. A name that is not there gives null, and the following
        /// PerformClick then throws.
        /// </summary>
        static ToolStripItem Item(Form1 f, string name)
        {
            return ((ToolStripMenuItem)Find<MenuStrip>(f, "menuStrip1").Items["dateiToolStripMenuItem"]).DropDownItems[name];
        }

        /// <summary>A click on a control, as the user's mouse gives it.</summary>
        internal static void Click(Control c)
        {
            // OnClick is protected on Control, so reflection is the way to raise a click on
            // controls that offer no PerformClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Saving writes MyProjects\Test.vtd; a later new design "Test" would find its name taken.
        /// </summary>
        static void Forget()
        {
            File.Delete(Settings.MyProjects + "Test.vtd");
            Functions.LoadProjects();
        }

        /// <summary>
        /// Sets up the New dialog that WithNewDesign answers ("Test", OK): Form1 comes first among
        /// the open forms, so its answer turn runs before the dialog's.
        /// </summary>
        static Action<Form> NewDialog(Action<Form> setup)
        {
            return d =>
            {
                // Only the turn for Form1 acts. The visible NewProject forms are copied to an
                // array before setup runs on each one.
                if (d is Form1)
                    foreach (Form n in Application.OpenForms.OfType<MainDialogs.NewProject>().Where(n => n.Visible).ToArray()) setup(n);
            };
        }

        [Fact]
        public void New_FromAPreset_LoadsThePresetUnderTheNewName()
        {
            MainWindow.WithNewDesign(f =>
            {
                // The preset is loaded, but the design takes the name typed into the dialog.
                Assert.Equal("Test", new ProjectSettings().FillData(Settings.MyProjectWorkPath + "project.dat").DesignName);
                Assert.Equal("Fennevel", Settings.PrjStructure);
                // only the preset's archive holds the preview pictures
                Assert.True(File.Exists(Settings.MyProjectWorkPath + "preview.jpg"));
                Assert.NotEmpty(Find<TreeView>(f, "treeView1").Nodes);
            }, NewDialog(n => n.Controls.OfType<ListBox>().First().SelectedIndex = 0));
        }

        [Fact]
        public void New_FromAStructure_BuildsThatStructure()
        {
            // Picking FullWidth in the combo box must show up as the project's Structure and in
            // the name of the wrapper style file.
            MainWindow.WithNewDesign(f =>
            {
                Assert.Equal("FullWidth", new ProjectSettings().FillData(Settings.MyProjectWorkPath + "project.dat").Structure);
                Assert.True(File.Exists(Settings.MyProjectWorkPath + "FullWidth.style-wrapper.css.dat"));
                Assert.NotEmpty(Find<TreeView>(f, "treeView1").Nodes);
            }, NewDialog(n => n.Controls.OfType<ComboBox>().First().SelectedItem = "FullWidth"));
        }

        [Fact]
        public void SaveAndOpen_KeepAChangeMadeInAModuleEditor()
        {
            try
            {
                MainWindow.WithNewDesign(f =>
                {
                    TreeView structure = Find<TreeView>(f, "treeView1"), modules = Find<TreeView>(f, "treeView2");
                    // The module tree and the editor appear only after the selection has been
                    // handled, so each is waited for before it is used.
                    structure.SelectedNode = StructureSelector.FindTopContent(structure);
                    MainWindow.WaitFor(() => modules.Nodes.Count > 0);
                    modules.SelectedNode = modules.Nodes[0];
                    MainWindow.WaitFor(() => Instances.CurrentEditor is Structures.Modules.TcsStructTop);
                    Control editor = Instances.CurrentEditor;
                    // This opens the colour picker, which the second callback fills with #123456
                    // and accepts; toolStripButton1 on the editor's toolbar is pressed before
                    // saving.
                    Click(Find<Control>(editor, "strColorCtrl2"));
                    Find<ToolStrip>(editor, "toolStrip1").Items["toolStripButton1"].PerformClick();
                    Item(f, "saveToolStripMenuItem").PerformClick();
                    Assert.True(File.Exists(Settings.MyProjects + "Test.vtd"));
                    // The reference kept from before Open must differ from the reloaded object, so
                    // the colour checked afterwards comes from the file and not from memory.
                    object saved = Instances.ProjectData["top"];
                    Item(f, "openToolStripMenuItem").PerformClick();
                    ColumnItem top = (ColumnItem)Instances.ProjectData["top"];
                    Assert.NotSame(saved, top);
                    Assert.Equal("#123456", top.HlColor.Color);
                }, d =>
                {
                    if (d is StrColorPicker.frmColorPicker)
                    {
                        d.Controls.OfType<TextBox>().First().Text = "#123456";
                        ((Button)d.AcceptButton).PerformClick();
                    }
                    if (d is MainDialogs.OpenProject && d.Visible)
                    {
                        ListBox l = d.Controls.OfType<ListBox>().First();
                        // Open lists the saved designs by name, and Test is chosen by its index in
                        // that list.
                        l.SelectedIndex = l.Items.IndexOf("Test");
                        ((Button)d.AcceptButton).PerformClick();
                    }
                });
            }
            finally { Forget(); }
        }

        [Fact]
        public void Properties_RenameTheDesign()
        {
            MainWindow.WithNewDesign(f =>
            {
                Item(f, "propertiesToolStripMenuItem").PerformClick();
                // The new name has to reach all three places: project.dat, Settings.CurrentDesign
                // and the window title.
                Assert.Equal("Renamed", new ProjectSettings().FillData(Settings.MyProjectWorkPath + "project.dat").DesignName);
                Assert.Equal("Renamed", Settings.CurrentDesign);
                Assert.Contains("Renamed", f.Text);
            }, d =>
            {
                if (d is MainDialogs.ProjectSetting && d.Visible)
                {
                    d.Controls.OfType<TextBox>().First().Text = "Renamed";
                    ((Button)d.AcceptButton).PerformClick();
                }
            });
        }

        [Fact]
        public void ConvertToSubStyles_AddsOne_AllPreviewsVisitsEach_AndSaveListsTheDesign()
        {
            try
            {
                MainWindow.WithNewDesign(f =>
                {
                    Item(f, "converttoToolStripMenuItem").PerformClick();
                    // After the conversion a havesub.ini marks the design, and the sub-style names
                    // are Default plus the one typed into the dialog.
                    Assert.True(File.Exists(Settings.MyProjectSave + "havesub.ini"));
                    Assert.Equal(new[] { "Default", "Second" }, SubDesigns.SubNames);
                    var visited = new System.Collections.Generic.List<int>();
                    // Each change of the sub-style combo records the index now current. Walking
                    // all previews from Default visits 1 and then returns to 0.
                    f.toolStripComboBox3.SelectedIndexChanged += (s, e) => visited.Add(SubDesigns.SubDesignIndex);
                    Item(f, "allpreviewsToolStripMenuItem").PerformClick();
                    // each switch saves the sub-style left and loads the next
                    Assert.Equal(new[] { 1, 0 }, visited);
                    // The file in folder 1 shows that leaving sub-style 1 saved it.
                    Assert.True(File.Exists(Settings.MyProjectSave + @"1\maincontent.tcs.dat"));
                    // the archive holds the sub-styles in folders 0/, 1/; the list reads the master's
                    Item(f, "saveToolStripMenuItem").PerformClick();
                    Structures.Modules.Projects p = Instances.UserProjects.Single(x => x.Caption == "Test");
                    Assert.Equal(Settings.PrjStructure, p.Structure);
                    Assert.Equal(new System.Drawing.Bitmap(File.OpenRead(Settings.MyProjectSave + @"0\preview.jpg")).GetPixel(9, 9), ((System.Drawing.Bitmap)p.Image).GetPixel(9, 9));
                }, d =>
                {
                    if (d is MainDialogs.NewSubStyle && d.Visible)
                    {
                        // The dialog adds Second only while its list has fewer than two entries.
                        // Any later showing is cancelled, so exactly two sub-styles remain.
                        if (d.Controls.OfType<ListBox>().First().Items.Count < 2)
                        {
                            d.Controls.OfType<TextBox>().First().Text = "Second";
                            d.Controls.OfType<Button>().First().PerformClick();
                        }
                        else ((Button)d.CancelButton).PerformClick();
                    }
                });
            }
            finally { Forget(); }
        }

        [Fact]
        public void Render_SavesTheDesign_AndHasItCompiled()
        {
            try
            {
                MainWindow.WithNewDesign(f =>
                {
                    Item(f, "renderToolStripMenuItem").PerformClick();
                    Assert.True(File.Exists(Settings.MyProjects + "Test.vtd"));
                    // The logged command line appears HTML-escaped, hence &gt; in the expected
                    // text.
                    Assert.Contains("[Command] =&gt; Compile", Commands());
                });
            }
            finally { Forget(); }
        }

        [Fact]
        public void Cleanup_RemovesWhatNoModuleListNames_AndTellsThePreview()
        {
            MainWindow.WithNewDesign(f =>
            {
                string w = Settings.MyProjectWorkPath;
                // The five names are files that no module list names: a sub file, a .dats file, a
                // ___working___ file, a .vtd file and a .dat of a module called gone.
                // maincontent.tcs.dat is also in the folder and must survive the cleanup.
                string[] junk = { "x.sub.dat", "y.dats", "___working___z", "design.vtd", "maincontent.gone.dat" };
                foreach (string j in junk) File.WriteAllText(w + j, "");
                Item(f, "cleanupToolStripMenuItem").PerformClick();
                Assert.DoesNotContain(junk, j => File.Exists(w + j));
                Assert.True(File.Exists(w + "maincontent.tcs.dat"));
                Assert.Contains("[Command] =&gt; Cleanup", Commands());
            });
        }

        [Fact]
        public void RemoveProject_EmptiesTheWindow_ForTheStartScreen()
        {
            MainWindow.WithNewDesign(f =>
            {
                Item(f, "rToolStripMenuItem").PerformClick();
                // Removing the project leaves an empty structure tree and no editor, and writes
                // Mode=started under ROOT in vtd.ini.
                Assert.Empty(Find<TreeView>(f, "treeView1").Nodes);
                Assert.Null(Instances.CurrentEditor);
                Assert.Equal("started", new IniReader(Settings.MySeldariaDesigns + @"\vtd.ini").GetSetting("ROOT", "Mode"));
            });
        }

        [Fact]
        public void Exit_ClosesTheWindow()
        {
            MainWindow.WithNewDesign(f =>
            {
                Item(f, "exitToolStripMenuItem").PerformClick();
                // PerformClick on Exit must have disposed the window by the time it returns.
                Assert.True(f.IsDisposed);
            });
        }
    }
}
