using System.IO;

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
}
