// Stand-in for screenruler.exe, the outside screen ruler that ships beside the program and that the
// main window's Tools menu starts by its relative name: a plain window that only shows itself.
using System.Windows.Forms;

static class ScreenRulerProgram
{
    static void Main()
    {
        Application.Run(new Form { Text = "Screen ruler" });
    }
}
