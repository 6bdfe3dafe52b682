using System;
using System.Diagnostics;
using System.IO;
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
