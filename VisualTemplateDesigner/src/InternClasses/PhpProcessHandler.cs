using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Gecko;

namespace VisualTemplateDesigner.InternClasses
{
    /// <summary>
    /// The command channel to the PHP side of the preview. The editors queue CommandData with
    /// CmdBufferAdd; CmdBufferExec hands the queue on as one batch through the sync folder
    /// (FlagPath) and waits until the PHP process has run it:
    /// the batch is written PHP-serialized (Utilities.PHPserializer, an array 0..n-1 of the
    /// commands' properties, in the order they were added) to "command.dat", then the flag file
    /// "command.flag" is made. The PHP process (php-cli running ScriptPath + "process.php" with the
    /// sync folder and the html folder as arguments) runs the commands in that order, writes its
    /// answer (if any) to "result.ini" and deletes the flag file when done. It ends when the
    /// "shutdown" flag appears. Its process id is kept in "php.pid".
    /// </summary>
    public class PhpProcessHandler
    {
        public const string BatchFile = "command.dat";
        public const string FlagFile = "command.flag";
        public const string PidFile = "php.pid";
        public const string Script = "process.php";

        private GeckoWebBrowser _browser;
        private List<CommandData> _buffer = new List<CommandData>();
        private Process _process = null;

        private string _flagpath = Settings.MyFlagPath;
        private string _scriptpath = Settings.ScriptPath;
        private string _htmlpath = Settings.MyHtmlPath;
        private bool _showwindow = false;
        private bool _waiticon = true;
        private bool _ignorecmd = false;
        private bool _reset = false;

        /// <summary>
        /// The browser is reloaded after each batch unless CmdBufferExec is told otherwise.
        /// </summary>
        public PhpProcessHandler(GeckoWebBrowser browser)
        {
            _browser = browser;
        }

        public string FlagPath { get { return _flagpath; } set { _flagpath = value; } }
        public string ScriptPath { get { return _scriptpath; } set { _scriptpath = value; } }
        public string HtmlPath { get { return _htmlpath; } set { _htmlpath = value; } }
        /// <summary>
        /// Show the console window of the PHP process; takes effect with the next StartProcess.
        /// </summary>
        public bool ShowWindow { get { return _showwindow; } set { _showwindow = value; } }
        /// <summary>
        /// Show the wait cursor while a batch runs.
        /// </summary>
        public bool WaitIcon { get { return _waiticon; } set { _waiticon = value; } }
        /// <summary>
        /// While true, nothing is queued and nothing is sent.
        /// </summary>
        public bool IgnoreCmd { get { return _ignorecmd; } set { _ignorecmd = value; } }
        /// <summary>
        /// Set (e.g. when the PHP process uses too much memory) to restart the process before the
        /// next batch.
        /// </summary>
        public bool Reset { get { return _reset; } set { _reset = value; } }

        public void CmdBufferAdd(CommandData cmd)
        {
            if (_ignorecmd) return;
            _buffer.Add(cmd);
        }

        public void CmdBufferClear()
        {
            _buffer.Clear();
        }

        public void CmdBufferExec()
        {
            CmdBufferExec(false);
        }

        /// <summary>
        /// Hands the queued commands on as one batch, waits until the PHP process has run it and
        /// empties the queue; then reloads the preview unless noReload.
        /// </summary>
        public void CmdBufferExec(bool noReload)
        {
            if (_ignorecmd) return;
            // A batch still running is finished first, so batches run one after the other.
            Wait();
            if (_reset)
            {
                _reset = false;
                StopProcess();
            }
            if (!IsRunning()) StartProcess();

            // Copy2Work, and every AddContainer: the data is also stored in the work folder, where
            // StartLoading reads it back: a structure area as <structure>.<area>.dat, a module as
            // <container>.<hash>.dat (the container "*" stands for all of them and is not stored).
            foreach (CommandData c in _buffer)
                if ((c.Copy2Work || c.Command == "AddContainer") && c.Container != "" && c.Container != "*")
                    Utilities.Utils.SavePhpSerialized(c.Data, Settings.MyProjectWorkPath + (c.Hash == "" ? c.Modul + "." + c.Container : c.Container + "." + c.Hash) + ".dat");
            File.WriteAllText(Sync(BatchFile), new Utilities.PHPserializer().Serialize(_buffer));
            File.WriteAllText(Sync(FlagFile), _buffer.Count.ToString());
            _buffer.Clear();

            Wait();
            if (!noReload && _browser != null) _browser.Reload();
        }

        /// <summary>
        /// True while a batch waits for the PHP process, which is running.
        /// </summary>
        public bool isBusy()
        {
            return IsRunning() && File.Exists(Sync(FlagFile));
        }

        /// <summary>
        /// Starts the PHP process unless it runs already.
        /// </summary>
        public void StartProcess()
        {
            if (IsRunning()) return;
            if (!Directory.Exists(_flagpath)) Directory.CreateDirectory(_flagpath);
            if (File.Exists(Sync("shutdown"))) File.Delete(Sync("shutdown"));
            ProcessStartInfo psi = new ProcessStartInfo("php");
            psi.Arguments = "\"" + Native(_scriptpath + "\\" + Script) + "\" \"" + Native(_flagpath) + "\" \"" + Native(_htmlpath) + "\"";
            psi.WorkingDirectory = Native(_scriptpath);
            psi.UseShellExecute = false;
            psi.CreateNoWindow = !_showwindow;
            try
            {
                _process = Process.Start(psi);
                File.WriteAllText(Sync(PidFile), _process.Id.ToString());
            }
            catch (Win32Exception)
            {
                // No PHP on this machine: the batches stay in the sync folder.
                _process = null;
            }
        }

        /// <summary>
        /// Ends the PHP process and drops the queue and a batch not yet taken; the next batch
        /// starts the process again.
        /// </summary>
        public void Kill()
        {
            _buffer.Clear();
            StopProcess();
            if (File.Exists(Sync(FlagFile))) File.Delete(Sync(FlagFile));
            if (File.Exists(Sync(BatchFile))) File.Delete(Sync(BatchFile));
        }

        /// <summary>
        /// Ends a PHP process that an earlier run of the program left behind (its id is in the
        /// sync folder).
        /// </summary>
        public void CheckAndKillRunningProcess()
        {
            string pidFile = Sync(PidFile);
            if (!File.Exists(pidFile)) return;
            int pid;
            if (int.TryParse(File.ReadAllText(pidFile).Trim(), out pid))
            {
                try
                {
                    Process old = Process.GetProcessById(pid);
                    if (old.ProcessName.StartsWith("php")) old.Kill();
                }
                catch (ArgumentException) { } // no longer running
            }
            File.Delete(pidFile);
        }

        private void StopProcess()
        {
            if (IsRunning())
            {
                _process.Kill();
                _process.WaitForExit();
            }
            _process = null;
        }

        private bool IsRunning()
        {
            return _process != null && !_process.HasExited;
        }

        private void Wait()
        {
            if (!isBusy()) return;
            Cursor old = Cursor.Current;
            if (_waiticon) Cursor.Current = Cursors.WaitCursor;
            while (isBusy())
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            if (_waiticon) Cursor.Current = old;
        }

        private string Sync(string name)
        {
            return _flagpath + "\\" + name;
        }

        /// <summary>
        /// The paths of Settings use '\'; a process outside .NET gets the system's separator.
        /// </summary>
        private static string Native(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
