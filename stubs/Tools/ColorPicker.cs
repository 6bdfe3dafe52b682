// Stand-in for Str-ColorPicker.exe, the stand-alone program of StrColorPicker that the main
// window's Tools menu starts by its relative name: it shows the StrColorPicker part's colour picker on its own.
// The build compiles it beside VisualTemplateDesigner.exe, whose StrColorPicker.frmColorPicker it runs.
using System.Drawing;
using System.Windows.Forms;

static class ColorPickerProgram
{
    static void Main()
    {
        Utilities.Colors.LastTenInit();
        Application.Run(new StrColorPicker.frmColorPicker(Color.White) { Text = "Str-ColorPicker" });
    }
}
