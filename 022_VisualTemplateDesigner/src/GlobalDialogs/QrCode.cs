using System.Drawing;
using System.Windows.Forms;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// Shows the QR code of the preview address, for opening the preview on a phone.
    /// </summary>
    public class QrCode : Form
    {
        private PictureBox pictureBox1;

        public QrCode()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.Controls.Add(this.pictureBox1);
            this.ClientSize = new Size(220, 220);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "QR-Code";
        }

        public Image QrCodeImage { get { return pictureBox1.Image; } set { pictureBox1.Image = value; } }
    }
}
