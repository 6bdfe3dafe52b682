using System.Drawing.Imaging;
using System.IO;

namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Editor of the calendar sheet (CalSheetData). Before each update the calendar tile is drawn
    /// anew from the data (CalSheet's CalSheetFX) into the project's calender.png, and copied to the
    /// site's images as ParagraphFunctions.GetCal does, so the preview shows the new tile.
    /// </summary>
    public partial class CalSheet : ParaEditorBase<CalSheetData>
    {
        public CalSheet() : base("calsheet.dat", "CalSheet", "contentbar.tcs", "calsheet")
        {
            InitializeComponent();
        }

        protected override void BeforeSend()
        {
            using (System.Drawing.Image tile = new global::CalSheet.CalSheetFX().MakeSimpleCalender(_myWork))
                Utilities.Graphic.SaveImage(Settings.MyProjectParaData + "calender.png", tile);
            File.Copy(Settings.MyProjectParaData + "calender.png", Settings.MyHtmlPath + @"\assets\images\calender.png", true);
        }
    }
}
