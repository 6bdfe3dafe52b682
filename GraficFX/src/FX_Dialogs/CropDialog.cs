using System;
using System.Drawing;
using System.Windows.Forms;
using ObroRa;

namespace FX_Dialogs
{
    /// <summary>
    /// Shows Img in a CropControl with the given mode; the selection it reports (in pixels of the
    /// zoomed picture) is kept in RectX, RectY, RectWidth, RectHeight and Zoom.
    /// </summary>
    public class CropDialog : FxDialog
    {
        private string _imgfile = "";
        private Image _img = null;
        private int _rectx, _recty, _rectwidth, _rectheight, _zoom = 100;
        private CropModes _mode;
        protected CropControl crop = new CropControl();

        public CropDialog(string captionkey, CropModes mode) : base(captionkey)
        {
            _mode = mode;
            AutoSize = false;
            FormBorderStyle = FormBorderStyle.Sizable;
            Size = new Size(800, 600);
            crop.Dock = DockStyle.Fill;
            crop.ValueChange += new CropControl.ValueChangeHandler(crop_ValueChange);
            Controls.Add(crop);
            Controls.SetChildIndex(crop, 0);
        }

        public string ImgFile
        {
            get { return _imgfile; }
            set { _imgfile = value; }
        }

        public Image Img
        {
            get { return _img; }
            set { _img = value; }
        }

        public int RectX { get { return _rectx; } }
        public int RectY { get { return _recty; } }
        public int RectWidth { get { return _rectwidth; } }
        public int RectHeight { get { return _rectheight; } }
        public int Zoom { get { return _zoom; } }

        void crop_ValueChange(object sender, ValueChangeArgs e)
        {
            string[] v = e.Parameter().Split('|');
            _rectx = Convert.ToInt32(v[0]);
            _recty = Convert.ToInt32(v[1]);
            _rectwidth = Convert.ToInt32(v[2]);
            _rectheight = Convert.ToInt32(v[3]);
            _zoom = Convert.ToInt32(v[4]);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            crop.Init(_img);
            crop.CropMode = _mode;
        }
    }

    /// <summary>
    /// The free crop of a paragraph picture: the editor cuts the selection from the picture
    /// scaled by Zoom.
    /// </summary>
    public class ParagraphResize : CropDialog
    {
        public ParagraphResize() : base("_crop", CropModes.ParagraphFree)
        {
        }
    }

    /// <summary>
    /// Takes the red out of the eyes inside the selection: on OK, Img becomes a copy whose pixels
    /// there with red well above green and blue get the red of their green/blue mean.
    /// </summary>
    public class RedEyeRemove : CropDialog
    {
        public RedEyeRemove() : base("_redeye", CropModes.FullFree)
        {
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (Ret == "ok")
            {
                Bitmap b = new Bitmap(Img);
                Rectangle r = Rectangle.Intersect(new Rectangle(RectX * 100 / Zoom, RectY * 100 / Zoom, RectWidth * 100 / Zoom, RectHeight * 100 / Zoom), new Rectangle(Point.Empty, b.Size));
                for (int y = r.Top; y < r.Bottom; y++)
                    for (int x = r.Left; x < r.Right; x++)
                    {
                        Color c = b.GetPixel(x, y);
                        int gb = (c.G + c.B) / 2;
                        if (c.R > 1.5 * gb && c.R > 80) b.SetPixel(x, y, Color.FromArgb(c.A, gb, c.G, c.B));
                    }
                Img = b;
            }
            base.OnFormClosing(e);
        }
    }
}
