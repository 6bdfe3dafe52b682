/*
 * Controls a bundled Apache server for Seldaria projects: it finds server processes by a name
 * prefix, launches the executable with a generated config, kills the processes and reads or
 * deletes log files. Init1 and InitTemp fill the placeholders of the template conf\httpd.conf in
 * the Apache folder and write the result to the settings httpd.conf. They then start the server
 * and record the project name in apache.prj, and InitTemp skips all of this when apache.prj
 * already holds the current project. Each stop-and-rewrite path calls Stop and then polls
 * CheckStopped until no matching process is left. The project name is static, so every instance
 * shares it.
 */
using System;
using System.Text;
using System.IO;
using System.Diagnostics;

namespace ApacheCtrl
{
    /// <summary>
    /// Đối tượng Apache của Seldaria
    /// </summary>
    public class Apache : IDisposable
    {
        /// <summary>
        /// Set on each Dispose call; only Dispose(bool) reads it.
        /// </summary>
        private bool m_blnIsDisposed;
        /// <summary>
        /// Đường dẫn hiện tại
        /// </summary>
        private string workpath;
        /// <summary>
        /// Đường dẫn thư mục Apache
        /// </summary>
        private string _apachedir = System.IO.Directory.GetCurrentDirectory() + "\\apache";
        /// <summary>
        /// Tên của Apache
        /// </summary>
        private string _apachename = "Apache-Seldaria";
        /// <summary>
        /// Đường dẫn tới file Logs của Apache
        /// </summary>
        private string _apachelogs = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal).ToString() + "\\Seldaria.Data\\settings";
        /// <summary>
        /// Tên dự án Seldaria hiện tại
        /// </summary>
        private static string _current_project = String.Empty;
        /// <summary>
        /// Đường dẫn file conf của Apache
        /// </summary>
        private string _apacheconf = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal).ToString() + "\\Seldaria.Data\\settings\\httpd.conf";
        /// <summary>
        /// File lưu tên dự án đang chạy Apache
        /// </summary>
        private string _apacherun = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal).ToString() + "\\Seldaria.Data\\settings\\apache.prj";
        /// <summary>
        /// Cổng dự án
        /// </summary>
        private string _serverport = "9003";
        /// <summary>
        /// Đường dẫn dự án
        /// </summary>
        private string _serverpath = "";
        /// <summary>
        /// When true, Init1 and InitTemp put the project root under LocalApplicationData instead of
        /// the Personal (Documents) folder.
        /// </summary>
        private bool _applicationdir = false;
        public Apache()
        {

        }
        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~Apache()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool blnDisposing)
        {
            if (!m_blnIsDisposed)
            {

            }
            m_blnIsDisposed = true;
        }
        public string ApacheDir
        {
            set { this._apachedir = value; }
            get { return this._apachedir; }
        }
        public string Apachename
        {
            set { this._apachename = value; }
            get { return this._apachename; }
        }
        public string ApacheLogs
        {
            set { this._apachelogs = value; }
            get { return this._apachelogs; }
        }
        /// <summary>
        /// Backed by the static _current_project, so setting it through one instance changes it for
        /// all Apache instances.
        /// </summary>
        public string CurrentProject
        {
            set { _current_project = value; }
            get { return _current_project; }
        }
        public string ApacheConf { set { this._apacheconf = value; } get { return this._apacheconf; } }
        public string ApacheRun { set { this._apacherun = value; } get { return this._apacherun; } }
        public string ServerPort { set { this._serverport = value; } get { return this._serverport; } }
        public string ServerPath { set { this._serverpath = value; } get { return this._serverpath; } }
        public bool ApplicationDir { set { this._applicationdir = value; } get { return this._applicationdir; } }
        /// <summary>
        /// Under Mono a process's name is read when asked, so one that ended after the listing has
        /// none and counts as not matching.
        /// </summary>
        private static bool NameStartsWith(Process proc, string name)
        {
            try { return proc.ProcessName.StartsWith(name); }
            catch (InvalidOperationException) { return false; }
        }
        /// <summary>
        /// Returns true when no process name starts with _apachename, and stops at the first match;
        /// the stop-and-wait loops use it as their exit test.
        /// </summary>
        public bool CheckStopped()
        {
            bool stopped = true;
            foreach (Process proc in Process.GetProcesses())
            {
                if (NameStartsWith(proc, this._apachename))
                {
                    stopped = false;
                    break;
                }

            }
            return stopped;
        }
        /// <summary>
        /// Kiểm tra Apache đã chạy hay chưa; trả về true/false
        /// </summary>
        public bool CheckRunning()
        {
            // The server counts as running only once two matching processes are found, so a single
            // process with the prefix gives false.
            bool running = false;
            int apache_count = 0;
            foreach (Process proc in Process.GetProcesses())
            {
                if (NameStartsWith(proc, this._apachename))
                {
                    apache_count++;
                    if (apache_count == 2)
                    {
                        running = true;
                        break;
                    }
                }

            }
            return running;
        }
        /// <summary>
        /// Khởi động Apache.
        /// </summary>
        public bool Start()
        {
            // Because CheckRunning needs two matches, a single leftover process does not stop
            // another copy from being launched.
            if (CheckRunning())
                return true;
            if (File.Exists(this._apachedir + "/" + this._apachename + ".exe"))
            {
                // The current directory is switched to the Apache folder so the launched process
                // inherits it, then restored right after Process.Start, which does not wait for
                // the server.
                this.workpath = Directory.GetCurrentDirectory();
                Directory.SetCurrentDirectory(this._apachedir);

                ProcessStartInfo psi = new ProcessStartInfo();
                Console.WriteLine(this._apacheconf);
                psi.FileName = this._apachedir + "/" + this._apachename + ".exe";
                // The config path is quoted so a path containing spaces stays a single argument
                // after -f.
                psi.Arguments = "-f \"" + this._apacheconf + "\"";
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                Process.Start(psi);
                Directory.SetCurrentDirectory(this.workpath);
                // True means only that the process was launched; whether the server came up is not
                // checked.
                return true;
            }
            else
            {
                // False only when the executable is missing from _apachedir.
                return false;
            }
        }
        /// <summary>
        /// Dừng Apache
        /// </summary>
        public void Stop()
        {
            // Kills every process whose name starts with _apachename; any exception from Kill,
            // such as for a process that already exited, is swallowed so the loop goes on.
            foreach (Process proc in Process.GetProcesses())
            {
                if (NameStartsWith(proc, this._apachename))
                {
                    try
                    {
                        proc.Kill();
                    }
                    catch
                    {
                    }

                }
            }           
            // Removes httpd.pid from _apachelogs, the same folder that Init1 and InitTemp
            // substitute for {{_logs}} in the config.
            if (File.Exists(this._apachelogs + "/httpd.pid"))
            {
                File.Delete(this._apachelogs + "/httpd.pid");

            }
        }
        /// <summary>
        /// Trả về dung lượng của file trong thư mục Logs
        /// </summary>
        /// <param name="file">Tên file access_log hoặc error_log</param>
        public long LogSize(string file)
        {
            Console.WriteLine(this._apachelogs + "\\" + file);
            Console.WriteLine(file);
            // A missing file reports size 0, the same as an empty log.
            if (File.Exists(this._apachelogs + "\\" + file))
            {
                FileInfo finfo = new FileInfo(this._apachelogs + "\\" + file);
                long filesize = finfo.Length;
                return filesize;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Xoá file trong thư mục Logs
        /// </summary>
        /// <param name="file">Tên file access_log hoặc error_log</param>
        public bool LogDel(string file)
        {
            bool started = false;
            bool filedeleted = false;
            Console.WriteLine(this._apachelogs);
            // A running server is stopped and the loop waits in one-second steps, with no timeout,
            // until no matching process remains; started records that it must be restarted
            // afterwards.
            if (CheckRunning())
            {
                this.Stop();
                started = true;
                while (!CheckStopped())
                {
                    System.Threading.Thread.Sleep(1000);
                }

            }
            // A file that doesn't exist counts as deleted, and a delete that throws gives false
            // without rethrowing.
            if (File.Exists(this._apachelogs + "\\" + file))
            {
                try
                {
                    File.Delete(this._apachelogs + "\\" + file);
                    filedeleted = true;
                }
                catch
                {
                    filedeleted = false;
                }
            }
            else
            {
                filedeleted = true;
            }
            // Restarts only if this call stopped the server, so LogDel leaves a stopped server
            // stopped.
            if (started)
            {
                Start();
            }
            return filedeleted;
           
        }
        /// <summary>
        /// Khởi tạo dự án và khởi động Apache
        /// </summary>
        public bool Init1()
        {

            // Stops any running server and waits in two-second steps, with no timeout, before the
            // config is rewritten.
            if (this.CheckRunning())
            {
                this.Stop();
                while (!CheckStopped())
                {
                    System.Threading.Thread.Sleep(2000);
                }
            }

            string sourcedir = this._apachedir;
            string rootdir = "";
            // The default root is the project's output folder, under LocalApplicationData or
            // Personal as _applicationdir chooses.
            if (_applicationdir)
            {
                rootdir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData).ToString() + "\\Seldaria.Data\\projects\\" + _current_project + "\\output";

            }
            else
            {
                rootdir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal).ToString() + "\\Seldaria.Data\\projects\\" + _current_project + "\\output";

            }
            // A non-empty ServerPath replaces that root entirely; InitTemp applies no such
            // override.
            if(this._serverpath!="")
                rootdir = this._serverpath;
            // The template in the Apache folder is read each time, not the generated file, so the
            // placeholders are still present; ASCII decoding turns any non-ASCII byte into '?'.
            StreamReader sr = new StreamReader(sourcedir + "\\conf\\httpd.conf", System.Text.Encoding.ASCII);
            string content = sr.ReadToEnd();
            sr.Close();
            // Replace substitutes every occurrence; with the defaults, each {{_port}} becomes
            // 9003.
            content = content.Replace("{{_port}}", this._serverport);
            content = content.Replace("{{_sourcepath}}", this._apachedir);
            content = content.Replace("{{_logs}}", this._apachelogs);
            // For project "demo" with ApplicationDir false, the root is
            // Documents\Seldaria.Data\projects\demo\output.
            content = content.Replace("{{_rootpath}}", rootdir);
            // The old file must be deleted first because the writer opens in append mode; without
            // the delete the new config would be added after the old one.
            if (File.Exists(this._apacheconf))
                File.Delete(this._apacheconf);
            StreamWriter sw = new StreamWriter(this._apacheconf, true, System.Text.Encoding.Default);
            sw.Write(content);
            sw.Close();
            // Start's result is ignored and apache.prj is written afterwards, so the project is
            // recorded even when the executable is missing.
            this.Start();
            if(File.Exists(this.ApacheRun))
            File.Delete(this._apacherun);
            // Written in append mode after the delete, with no trailing newline, so the file holds
            // exactly the project name that InitTemp compares against.
            StreamWriter swx = new StreamWriter(this._apacherun, true, System.Text.Encoding.Default);
            swx.Write(_current_project);
            swx.Close();
            return true;
        }
        /// <summary>
        /// Kiểm tra xem nếu chưa chạy thì Apache, sẽ khởi động Apache với dự án được chọn.
        /// </summary>
        public bool InitTemp()
        {
            // The constructor throws if apache.prj doesn't exist, so Init1 must have run once
            // first; the whole file content must equal the current project exactly.
            StreamReader sr = new StreamReader(this._apacherun, true);
            if (sr.ReadToEnd() != _current_project)
            {
                sr.Close();
                // From here on the steps repeat Init1, except that ServerPath is not applied to
                // the root.
                if (this.CheckRunning())
                {
                    this.Stop();
                    while (!CheckStopped())
                    {
                        System.Threading.Thread.Sleep(2000);
                    }
                }

                string sourcedir = this._apachedir;
                string rootdir = "";
                if (_applicationdir)
                {
                    rootdir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData).ToString() + "\\Seldaria.Data\\projects\\" + _current_project + "\\output";

                }
                else
                {
                    rootdir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal).ToString() + "\\Seldaria.Data\\projects\\" + _current_project + "\\output";

                }
                StreamReader sr2 = new StreamReader(sourcedir + "\\conf\\httpd.conf", System.Text.Encoding.ASCII);
                string content = sr2.ReadToEnd();
                sr2.Close();
                content = content.Replace("{{_port}}", this._serverport);
                content = content.Replace("{{_sourcepath}}", this._apachedir);
                content = content.Replace("{{_logs}}", this._apachelogs);
                content = content.Replace("{{_rootpath}}", rootdir);
                if (File.Exists(this._apacheconf))
                    File.Delete(this._apacheconf);
                StreamWriter sw = new StreamWriter(this._apacheconf, true, System.Text.Encoding.Default);
                sw.Write(content);
                sw.Close();
                this.Start();
                if (File.Exists(this.ApacheRun))
                    File.Delete(this._apacherun);
                StreamWriter swx = new StreamWriter(this._apacherun, true, System.Text.Encoding.Default);
                swx.Write(_current_project);
                swx.Close();

            }
            else
            {
                // False means the recorded project already matches, and nothing is restarted, even
                // if the server is not running.
                sr.Close();
                return false;
            }
            return true;
            
        }



    }
}
