using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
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
        static readonly string Home = ProgramFolders.Home, Bin = ProgramFolders.Bin;

        static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!done() && DateTime.Now < end) Application.DoEvents();
        }

        [Fact]
        public void MainWindow_StartsANewDesignFromScratch_FillsItsTrees_AndCloses()
        {
            // Other tests point the work folder elsewhere; the program's is the one that holds its
            // paragraph data.
            Settings.MyProjectWorkPath = Settings.MyProjectParaData.Replace("paragraph.data\\", "");
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Bin;
            EventHandler answer = (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (d is MainDialogs.NewProject)
                    {
                        d.Controls.OfType<TextBox>().First().Text = "Test";
                        ((Button)d.AcceptButton).PerformClick();
                    }
                    // closing asks whether to save the new design: no
                    if (d is MyDialogs.TriState) d.DialogResult = DialogResult.No;
                }
            };
            Application.Idle += answer;
            try
            {
                Form1 f = new Form1(false);
                f.Show();
                WaitFor(() => f.Opacity == 1 && Instances.ModulPresetsReady);
                TreeView structure = (TreeView)f.Controls.Find("treeView1", true)[0];
                TreeView modules = (TreeView)f.Controls.Find("treeView2", true)[0];
                Assert.Empty(structure.Nodes);

                f.newToolStripMenuItem.PerformClick();

                Assert.NotEmpty(structure.Nodes);
                Assert.Equal("Test", Settings.CurrentDesign);
                structure.SelectedNode = Structures.StructureSelector.FindMainContent(structure);
                WaitFor(() => modules.Nodes.Count > 0);
                Assert.NotEmpty(modules.Nodes);

                f.Close();
                Assert.True(f.IsDisposed);
                Assert.Equal("2", File.ReadAllText(Settings.MyFlagPath + @"\shutdown"));
            }
            finally
            {
                // a failed step leaves the PHP process of the preview running
                if (Instances.PHP_Procedure != null) Instances.PHP_Procedure.Kill();
                Application.Idle -= answer;
                Environment.CurrentDirectory = cwd;
            }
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
