using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using VisualTemplateDesigner.InternClasses;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    /// <summary>
    /// The preview's two hosts as the program starts them, from the data the build copies beside
    /// the exe (here the test's bin folder): php-cli running scripts/process.php for
    /// PhpProcessHandler, and the server binary apache/Apache-Designer.exe (the launcher of
    /// Debian's apache2) for ApacheCtrl.
    /// </summary>
    public class PreviewTests
    {
        static readonly string Bin = Path.GetDirectoryName(typeof(PreviewTests).Assembly.Location);

        static bool Until(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++) Thread.Sleep(50);
            return done();
        }

        [Fact]
        public void PhpProcessHandler_RunsEachBatchInOrderThroughProcessPhp()
        {
            string dir = TestUtil.TempDir();
            PhpProcessHandler php = new PhpProcessHandler(null) { FlagPath = dir + "\\sync\\", ScriptPath = Bin + "\\scripts\\", HtmlPath = dir, WaitIcon = false };
            try
            {
                foreach (string c in new[] { "LoadGlobals", "CssUpdate", "UpdateHtml" })
                    php.CmdBufferAdd(new CommandData { Command = c });
                php.CmdBufferExec(true);
                // php took the batch (the flag is gone) and wrote the commands in order into the page
                Assert.False(File.Exists(dir + "/sync/command.flag"));
                string page = File.ReadAllText(dir + "/commands.html");
                Assert.True(page.IndexOf("LoadGlobals") >= 0 && page.IndexOf("LoadGlobals") < page.IndexOf("CssUpdate") && page.IndexOf("CssUpdate") < page.IndexOf("UpdateHtml"), page);

                php.CmdBufferAdd(new CommandData { Command = "Compile" });
                php.CmdBufferExec(true);
                // the queue was emptied: the second batch held only its own command
                page = File.ReadAllText(dir + "/commands.html");
                Assert.Equal(page.IndexOf("LoadGlobals"), page.LastIndexOf("LoadGlobals"));
                Assert.Contains("Compile", page);
                Assert.Equal("", File.ReadAllText(dir + "/sync/result.ini"));
            }
            finally
            {
                php.Kill();
            }
        }

        [Fact]
        public void Apache_StartsTheLauncher_ServesTheHtmlFoldersIndexPhp_AndStops()
        {
            string dir = TestUtil.TempDir();
            Directory.CreateDirectory(dir + "/html");
            File.WriteAllText(dir + "/html/index.php", "<?php echo 'sum=' . (20 + 22);");
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            string port = ((IPEndPoint)l.LocalEndpoint).Port.ToString();
            l.Stop();
            // the paths as Form1 gives them
            ApacheCtrl.Apache ap = new ApacheCtrl.Apache { ApacheDir = Bin + "\\apache", Apachename = "Apache-Designer", ApacheLogs = dir + "\\",
                ApacheConf = dir + "\\\\httpd.conf", ApacheRun = dir + "\\\\apache.prj", ApplicationDir = true, ServerPort = port, ServerPath = dir + "\\html" };
            try
            {
                Assert.True(ap.Init1());
                Assert.True(Until(ap.CheckRunning));
                Assert.Equal("sum=42", new WebClient().DownloadString("http://127.0.0.1:" + port + "/"));
            }
            finally
            {
                ap.Stop();
            }
            Assert.True(Until(ap.CheckStopped));
        }
    }
}
