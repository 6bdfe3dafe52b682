// Stand-in for ComponentAce ZipForge (zip archive component): opens, writes and reads .zip
// archives through System.IO.Compression, with the members the program calls. The archive
// comment is kept in the zip's end record. Password is kept but not applied: entries are
// stored unencrypted.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ComponentAce.Compression.Archiver;

namespace ComponentAce.Compression.Archiver
{
    public enum ProcessOperation { Add, Extract }

    public enum ProgressPhase { Process, End }

    public delegate void OverallProgressHandler(object sender, double progress, TimeSpan timeElapsed,
        TimeSpan timeLeft, ProcessOperation operation, ProgressPhase progressPhase, ref bool cancel);
}

namespace ComponentAce.Compression.ZipForge
{
    public class ZipForge : IDisposable
    {
        private FileStream _stream;
        private ZipArchive _zip;
        private string _comment = "";
        private bool _commentSet;

        public string FileName { get; set; }
        public string BaseDir { get; set; }
        public string Password { get; set; }
        public string Comment
        {
            get { return _comment; }
            set { _comment = value ?? ""; _commentSet = true; }
        }

        public event OverallProgressHandler OnOverallProgress;

        // FileMode.Open opens for reading; Create and OpenOrCreate open for writing.
        public void OpenArchive(FileMode mode)
        {
            CloseArchive();
            bool readOnly = mode == FileMode.Open;
            _stream = new FileStream(FileName, mode, readOnly ? FileAccess.Read : FileAccess.ReadWrite);
            _comment = ReadComment(_stream);
            _commentSet = false;
            _zip = new ZipArchive(_stream, readOnly ? ZipArchiveMode.Read : ZipArchiveMode.Update, true);
        }

        public void CloseArchive()
        {
            if (_zip == null) return;
            _zip.Dispose();
            if (_commentSet && _stream.CanWrite) WriteComment(_stream, _comment);
            _stream.Dispose();
            _zip = null;
            _stream = null;
        }

        public void Dispose() { CloseArchive(); }

        // Adds the files under BaseDir (subfolders too) whose names match the mask, stored by
        // their path below BaseDir; an entry of the same name is replaced.
        public void AddFiles(string mask = "*.*")
        {
            string dir = Dir();
            string[] files = Directory.GetFiles(dir, mask == "*.*" ? "*" : mask, SearchOption.AllDirectories);
            Stopwatch watch = Stopwatch.StartNew();
            for (int i = 0; i < files.Length; i++)
            {
                string name = files[i].Substring(dir.Length).TrimStart(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '/');
                ZipArchiveEntry old = _zip.GetEntry(name);
                if (old != null) old.Delete();
                _zip.CreateEntryFromFile(files[i], name);
                if (Progress(ProcessOperation.Add, i + 1, files.Length, watch)) break;
            }
        }

        // Extracts the entries whose file names match the mask into BaseDir, keeping their
        // folders and overwriting files already there.
        public void ExtractFiles(string mask)
        {
            Regex match = MaskRegex(mask);
            ZipArchiveEntry[] entries = _zip.Entries.Where(e => e.Name != "" && match.IsMatch(e.Name)).ToArray();
            Stopwatch watch = Stopwatch.StartNew();
            for (int i = 0; i < entries.Length; i++)
            {
                string target = Path.Combine(Dir(), entries[i].FullName.Replace('/', Path.DirectorySeparatorChar));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                entries[i].ExtractToFile(target, true);
                if (Progress(ProcessOperation.Extract, i + 1, entries.Length, watch)) break;
            }
        }

        // The stream is left at its start, ready to be read.
        public void ExtractToStream(string name, Stream stream)
        {
            using (Stream s = Entry(name).Open()) s.CopyTo(stream);
            if (stream.CanSeek) stream.Position = 0;
        }

        public void ExtractToString(string name, out string text)
        {
            using (StreamReader r = new StreamReader(Entry(name).Open())) text = r.ReadToEnd();
        }

        // As ZipForge's lookups search the folders (Options.Recurse), a bare name is found in any
        // folder too: the shallowest first, then by path, so "0/project.dat" before "1/project.dat".
        private ZipArchiveEntry Entry(string name)
        {
            ZipArchiveEntry e = _zip.Entries.Where(x => string.Equals(x.FullName, name, StringComparison.OrdinalIgnoreCase) || string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase))
                .OrderBy(x => x.FullName.Count(c => c == '/')).ThenBy(x => x.FullName, StringComparer.Ordinal).FirstOrDefault();
            if (e == null) throw new FileNotFoundException("Not in the archive: " + name, name);
            return e;
        }

        private string Dir() { return (BaseDir ?? "").Replace('\\', Path.DirectorySeparatorChar); }

        private static Regex MaskRegex(string mask)
        {
            if (mask == "*.*") mask = "*";
            return new Regex("^" + Regex.Escape(mask).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
        }

        private bool Progress(ProcessOperation op, int done, int total, Stopwatch watch)
        {
            bool cancel = false;
            if (OnOverallProgress != null)
                OnOverallProgress(this, done * 100.0 / total, watch.Elapsed,
                    TimeSpan.FromTicks(watch.Elapsed.Ticks / done * (total - done)), op,
                    done == total ? ProgressPhase.End : ProgressPhase.Process, ref cancel);
            return cancel;
        }

        // The end record (signature 50 4B 05 06) holds the comment length at offset 20 and the
        // comment from offset 22 on.
        private static long FindEndRecord(Stream s, out byte[] tail)
        {
            int n = (int)Math.Min(s.Length, 22 + 65535);
            tail = new byte[n];
            s.Position = s.Length - n;
            for (int read = 0; read < n; ) read += s.Read(tail, read, n - read);
            for (int i = n - 22; i >= 0; i--)
                if (tail[i] == 0x50 && tail[i + 1] == 0x4B && tail[i + 2] == 5 && tail[i + 3] == 6)
                    return s.Length - n + i;
            return -1;
        }

        private static string ReadComment(Stream s)
        {
            byte[] tail;
            long pos = FindEndRecord(s, out tail);
            if (pos < 0) return "";
            int i = (int)(pos - (s.Length - tail.Length));
            int len = Math.Min(tail[i + 20] | (tail[i + 21] << 8), tail.Length - i - 22);
            return Encoding.UTF8.GetString(tail, i + 22, len);
        }

        private static void WriteComment(Stream s, string comment)
        {
            byte[] tail;
            long pos = FindEndRecord(s, out tail);
            if (pos < 0) return;
            byte[] text = Encoding.UTF8.GetBytes(comment);
            s.Position = pos + 20;
            s.WriteByte((byte)text.Length);
            s.WriteByte((byte)(text.Length >> 8));
            s.Write(text, 0, text.Length);
            s.SetLength(s.Position);
        }
    }
}
