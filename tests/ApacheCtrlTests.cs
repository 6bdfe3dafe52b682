/*
 * Checks the Apache control class against files in a fresh temp folder. Init1 fills the
 * placeholders of the conf template into a new httpd.conf and records the current project. The log
 * helpers measure and delete files in the logs folder.
 */
using System.IO;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    public class ApacheCtrlTests
    {
        [Fact]
        public void Init1_WritesConfigurationFromTemplateAndRecordsProject()
        {
            string dir = TestUtil.TempDir();
            string apache = Path.Combine(dir, "apache");
            Directory.CreateDirectory(Path.Combine(apache, "conf"));
            // Each {{...}} marker stands for one setting below, as the expected text in the assert
            // shows: _port for ServerPort, _sourcepath for ApacheDir, _logs for ApacheLogs and
            // _rootpath for ServerPath.
            File.WriteAllText(Path.Combine(apache, "conf", "httpd.conf"),
                "Listen 127.0.0.1:{{_port}}\nServerRoot {{_sourcepath}}\nErrorLog {{_logs}}/error_log\nDocumentRoot {{_rootpath}}\n");
            var a = new ApacheCtrl.Apache
            {
                ApacheDir = apache,
                Apachename = "no-such-server-binary",
                ApacheLogs = dir,
                ApacheConf = Path.Combine(dir, "httpd.conf"),
                ApacheRun = Path.Combine(dir, "apache.prj"),
                ServerPort = "9123",
                ServerPath = Path.Combine(dir, "html"),
                CurrentProject = "demo"
            };
            // A stale conf file proves that Init1 replaces the whole file rather than adding to
            // it.
            File.WriteAllText(a.ApacheConf, "old content that must go");

            Assert.True(a.Init1());

            Assert.Equal("Listen 127.0.0.1:9123\nServerRoot " + apache + "\nErrorLog " + dir + "/error_log\nDocumentRoot " + Path.Combine(dir, "html") + "\n",
                File.ReadAllText(a.ApacheConf));
            // ApacheRun ends up holding only the project name, so InitTemp then finds the same
            // name recorded there.
            Assert.Equal("demo", File.ReadAllText(a.ApacheRun));
            // The same project again: nothing to restart.
            Assert.False(a.InitTemp());
        }

        [Fact]
        public void LogSizeAndLogDel_WorkOnTheLogsFolder()
        {
            string dir = TestUtil.TempDir();
            var a = new ApacheCtrl.Apache { ApacheLogs = dir, Apachename = "no-such-server-binary" };
            File.WriteAllText(Path.Combine(dir, "error_log"), "12345");

            // Five bytes written give a size of 5. After deletion a missing file reads as 0, and
            // deleting it again still returns true.
            Assert.Equal(5, a.LogSize("error_log"));
            Assert.True(a.LogDel("error_log"));
            Assert.False(File.Exists(Path.Combine(dir, "error_log")));
            Assert.Equal(0, a.LogSize("error_log"));
            Assert.True(a.LogDel("error_log"));
        }
    }
}
