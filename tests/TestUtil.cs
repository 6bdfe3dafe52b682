using System.IO;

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
