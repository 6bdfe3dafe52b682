using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    /// <summary>
    /// The Tools menu items that start a program of their own by its file name, relative to the
    /// working folder: the program's folder, where the build puts them beside the exe.
    /// </summary>
    [Collection("Language")]
    public class ToolProgramsTests
    {
        [Fact]
        public void ScreenRuler_StartsTheRulerProgram_WhichShowsItsWindow()
        {
            MainWindow.WithNewDesign(f => Starts(f.screenRulerToolStripMenuItem, "screenruler.exe", "Screen ruler"));
        }

        [Fact]
        public void ColorPicker_StartsTheStandAlonePicker_WhichShowsItsWindow()
        {
            MainWindow.WithNewDesign(f => Starts(f.colorPickerToolStripMenuItem, "Str-ColorPicker.exe", "Str-ColorPicker"));
        }

        /// <summary>Clicks the item, finds the process it started on the file and that one's window, ends it.</summary>
        static void Starts(ToolStripMenuItem item, string file, string title)
        {
            item.PerformClick();
            Process started = null;
            MainWindow.WaitFor(() =>
            {
                Thread.Sleep(100);
                started = started ?? Process.GetProcesses().FirstOrDefault(p => ChildRuns(p, file));
                return started != null && (started.HasExited || WindowTitles().Contains(title));
            });
            try
            {
                Assert.NotNull(started);
                Assert.Contains(title, WindowTitles());
            }
            finally
            {
                if (started != null && !started.HasExited) started.Kill();
            }
        }

        /// <summary>Whether <paramref name="p"/> is a child of this process that runs <paramref name="file"/>.</summary>
        static bool ChildRuns(Process p, string file)
        {
            try
            {
                string stat = File.ReadAllText("/proc/" + p.Id + "/stat");
                // "pid (name) state ppid ..."
                return stat.Substring(stat.LastIndexOf(')')).Split(' ')[2] == Process.GetCurrentProcess().Id.ToString()
                    && File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(file);
            }
            catch (IOException) { return false; }
        }

        [DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")] static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11")] static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
        [DllImport("libX11")] static extern int XFetchName(IntPtr display, IntPtr window, out IntPtr name);
        [DllImport("libX11")] static extern int XFree(IntPtr data);
        [DllImport("libX11")] static extern int XCloseDisplay(IntPtr display);

        /// <summary>The titles of the top-level windows on the display, of every process.</summary>
        static string[] WindowTitles()
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            XQueryTree(display, XDefaultRootWindow(display), out _, out _, out IntPtr children, out int count);
            string[] titles = new string[count];
            for (int i = 0; i < count; i++)
                if (XFetchName(display, Marshal.ReadIntPtr(children, i * IntPtr.Size), out IntPtr name) != 0)
                {
                    titles[i] = Marshal.PtrToStringAnsi(name);
                    XFree(name);
                }
            if (children != IntPtr.Zero) XFree(children);
            XCloseDisplay(display);
            return titles;
        }
    }
}
