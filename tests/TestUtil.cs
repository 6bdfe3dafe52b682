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
}
