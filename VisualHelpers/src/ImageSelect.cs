/*
 * Subclasses the Windows Forms picture box and adds only an empty constructor.
 */
namespace VisualHelpers
{
    using System.Drawing.Design;
    using System.Windows.Forms;
    
    public class ImageSelect : PictureBox
    {
        public ImageSelect(){}
    }
}
