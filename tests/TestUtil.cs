using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VisualTemplateDesigner.InternClasses;

// libgdiplus under Mono crashes the run when forms are built on two threads at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VisualTemplateDesigner.Tests
{
    static class TestUtil
    {
        /// <summary>A new empty folder under the system's temp folder.</summary>
        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "vtd-test-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }
    }

    /// <summary>
    /// The program's folders for the tests that run it: the user folders (Settings, ProgramPathes,
    /// FontArchive, SubDesigns) moved under a temp home, the program folder moved to the test's bin
    /// folder, where the build copies the data shipped beside the exe. Done once, on first use.
    /// </summary>
    static class ProgramFolders
    {
        public static readonly string Home = TestUtil.TempDir();
        public static readonly string Bin = Path.GetDirectoryName(typeof(ProgramFolders).Assembly.Location);

        static ProgramFolders()
        {
            string local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string exe = Path.GetDirectoryName(Application.ExecutablePath);
            foreach (Type t in new[] { typeof(Settings), typeof(DataObjects.ProgramPathes), typeof(FontArchive), typeof(SubDesigns) })
                foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(string)))
                {
                    string v = (string)f.GetValue(null);
                    // the runner's folder first: it may lie under the home folder
                    if (v.StartsWith(exe)) f.SetValue(null, Bin + v.Substring(exe.Length));
                    else if (v.StartsWith(local)) f.SetValue(null, Home + "/local" + v.Substring(local.Length));
                    else if (v.StartsWith(personal)) f.SetValue(null, Home + "/docs" + v.Substring(personal.Length));
                }
        }
    }

    /// <summary>
    /// The main window as Program starts it behind the licence check, run from the test's bin
    /// folder, with modal dialogs answered from Application.Idle.
    /// </summary>
    static class MainWindow
    {
        public static T Find<T>(Control c, string name) where T : Control
        {
            return (T)c.Controls.Find(name, true)[0];
        }

        /// <summary>The commands the PHP stand-in has logged, in order.</summary>
        public static string Commands()
        {
            return File.ReadAllText(Settings.MyHtmlPath + "\\commands.html");
        }

        public static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!done() && DateTime.Now < end) Application.DoEvents();
        }

        /// <summary>
        /// Runs <paramref name="body"/> on a shown main window that has started a new design from
        /// scratch ("Test", the default structure); <paramref name="answer"/> gets each open form
        /// on every idle turn and may answer the dialogs the test opens. The window is closed
        /// afterwards (answering the save question No) and the preview's PHP process ended.
        /// </summary>
        public static void WithNewDesign(Action<Form1> body, Action<Form> answer = null, bool trial = false)
        {
            Settings.MyProjectWorkPath = Settings.MyProjectParaData.Replace("paragraph.data\\", "");
            // Form1_Load adds the device presets to the shared MyHandies, once per program start.
            Settings.MyHandies.Clear();
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = ProgramFolders.Bin;
            EventHandler idle = (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (d is MainDialogs.NewProject && d.Visible)
                    {
                        d.Controls.OfType<TextBox>().First().Text = "Test";
                        ((Button)d.AcceptButton).PerformClick();
                    }
                    else if (d is MyDialogs.TriState && d.Visible) d.DialogResult = DialogResult.No;
                    else if (answer != null) answer(d);
                }
            };
            Application.Idle += idle;
            Form1 f = null;
            try
            {
                f = new Form1(trial);
                f.Show();
                WaitFor(() => f.Opacity == 1 && Instances.ModulPresetsReady);
                f.newToolStripMenuItem.PerformClick();
                body(f);
            }
            finally
            {
                if (f != null && !f.IsDisposed) f.Close();
                // a failed step leaves the PHP process of the preview running
                if (Instances.PHP_Procedure != null) Instances.PHP_Procedure.Kill();
                Application.Idle -= idle;
                Environment.CurrentDirectory = cwd;
            }
        }
    }
}
