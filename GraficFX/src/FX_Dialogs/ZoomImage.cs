using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FX_Dialogs
{
    /// <summary>
    /// Shows a picture file at full size, scrolling, on PictColor or on the checker board that
    /// stands for transparency.
    /// </summary>
    public class ZoomImage : Form
    {
        private string _imgfile = "";
        private Color _pictcolor = Color.White;
        private bool _checkerboard = false;
        private PictureBox picture = new PictureBox();

        public ZoomImage()
        {
            Panel p = new Panel();
            p.Dock = DockStyle.Fill;
            p.AutoScroll = true;
            picture.SizeMode = PictureBoxSizeMode.AutoSize;
            picture.Click += delegate { Close(); };
            p.Controls.Add(picture);
            Controls.Add(p);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(800, 600);
        }

        public string ImgFile
        {
            get { return _imgfile; }
            set { _imgfile = value; }
        }

        public Color PictColor
        {
            get { return _pictcolor; }
            set { _pictcolor = value; }
        }

        public bool CheckerBoard
        {
            get { return _checkerboard; }
            set { _checkerboard = value; }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // Read through a copy in memory, so the history file stays free.
            picture.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(_imgfile)));
            picture.BackColor = _pictcolor;
            if (_checkerboard) picture.BackgroundImage = WindowsFormsApplication1.Properties.Resources._89;
            Text = new FileInfo(_imgfile).Name;
            base.OnLoad(e);
        }
    }
}
