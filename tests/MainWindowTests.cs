using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using VisualTemplateDesigner.InternClasses;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    /// <summary>
    /// The main window as Program starts it behind the licence check. The user folders are moved
    /// under a temp home; the program folder is the test's bin folder, where the build copies the
    /// data shipped beside the exe. Modal dialogs are answered from Application.Idle.
    /// </summary>
    [Collection("Language")]
    public class MainWindowTests
    {
        static readonly string Bin = ProgramFolders.Bin;

        [Fact]
        public void MainWindow_StartsANewDesignFromScratch_FillsItsTrees_AndCloses()
        {
            Form1 window = null;
            MainWindow.WithNewDesign(f =>
            {
                window = f;
                TreeView structure = (TreeView)f.Controls.Find("treeView1", true)[0];
                TreeView modules = (TreeView)f.Controls.Find("treeView2", true)[0];
                Assert.NotEmpty(structure.Nodes);
                Assert.Equal("Test", Settings.CurrentDesign);
                structure.SelectedNode = Structures.StructureSelector.FindMainContent(structure);
                MainWindow.WaitFor(() => modules.Nodes.Count > 0);
                Assert.NotEmpty(modules.Nodes);
            });
            Assert.True(window.IsDisposed);
            Assert.Equal("2", File.ReadAllText(Settings.MyFlagPath + @"\shutdown"));
        }

        [Fact]
        public void MainWindow_ShowsNoMarkerOrBareKeyOfAMissingLanguageFileOrKey()
        {
            List<string> texts = new List<string>();
            MainWindow.WithNewDesign(f =>
            {
                TreeView structure = MainWindow.Find<TreeView>(f, "treeView1");
                TreeView modules = MainWindow.Find<TreeView>(f, "treeView2");
                structure.SelectedNode = Structures.StructureSelector.FindMainContent(structure);
                MainWindow.WaitFor(() => modules.Nodes.Count > 0);
                texts.Add(f.Text);
                Action<ToolStripItemCollection> items = null;
                items = c =>
                {
                    foreach (ToolStripItem i in c)
                    {
                        texts.Add(i.Text);
                        texts.Add(i.ToolTipText);
                        if (i is ToolStripDropDownItem) items(((ToolStripDropDownItem)i).DropDownItems);
                        if (i is ToolStripComboBox) texts.AddRange(((ToolStripComboBox)i).Items.Cast<object>().Select(o => o.ToString()));
                    }
                };
                Action<TreeNodeCollection> nodes = null;
                nodes = c => { foreach (TreeNode n in c) { texts.Add(n.Text); nodes(n.Nodes); } };
                Action<Control> controls = null;
                controls = c =>
                {
                    foreach (Control x in c.Controls)
                    {
                        if (x is ToolStrip) items(((ToolStrip)x).Items);
                        if (x is TreeView) nodes(((TreeView)x).Nodes);
                        if (x is Label) texts.Add(x.Text);
                        controls(x);
                    }
                };
                controls(f);
            });
            // a missing file gives "F?", "cF?", "pF?" or "I?" + key, a missing key the bare key or "cK?"/"pK?" + key
            Assert.Equal(new string[0], texts.Where(t => t != null && Regex.IsMatch(t, @"[FKI]\?\w|^_\w+$")));
        }

        [Fact]
        public void Start_WithoutLicence_EndsWithoutAWindow()
        {
            // Program.Main runs the licence check; unlicensed, it returns instead of running the
            // main window (which would keep the process alive until closed).
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, "VisualTemplateDesigner.exe") + "\"");
            psi.UseShellExecute = false;
            using (Process p = Process.Start(psi))
            {
                bool ended = p.WaitForExit(60000);
                if (!ended) p.Kill();
                Assert.True(ended);
                Assert.Equal(0, p.ExitCode);
            }
        }
    }
}
