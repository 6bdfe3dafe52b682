/*
 * Shows the image assigned to QrCodeImage, centred on white, in a fixed 220 x 220 tool window
 * centred on its parent and kept off the taskbar.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// Shows a QR code picture (the preview address, for opening it on a phone).
    /// </summary>
    public class QrCode : Form
    {
        private PictureBox pictureBox1;

        public QrCode()
        {
            // CenterImage keeps the image unscaled, so one larger than 220 x 220 is clipped.
            pictureBox1 = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.CenterImage, BackColor = Color.White };
            Controls.Add(pictureBox1);
            ClientSize = new Size(220, 220);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "QR-Code";
        }

        public Image QrCodeImage
        {
            get { return pictureBox1.Image; }
            set { pictureBox1.Image = value; }
        }
    }
}
