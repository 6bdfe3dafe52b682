// Stand-in for the SingleInstance library: runs the main form once per user. While it runs, a
// second start by the same user returns without opening a window. The first start holds a lock
// on a file in the temp folder named after the form and the user (a lock that Mono honours
// between processes, unlike a named mutex).
using System;
using System.IO;
using System.Windows.Forms;

namespace SingleInstance
{
    public static class SingleApplication
    {
        public static void Run(Form form)
        {
            string path = Path.Combine(Path.GetTempPath(), form.GetType().FullName + "." + Environment.UserName + ".lock");
            FileStream lockFile = null;
            try
            {
                lockFile = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                lockFile.Lock(0, 1);
            }
            catch (IOException)
            {
                if (lockFile != null) lockFile.Dispose();
                form.Dispose();
                return;
            }
            using (lockFile)
                Application.Run(form);
        }
    }
}
