using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace Imaging.SDK.Elements
{
    /// <summary>
    /// A picture placed on a Canvas at X, Y.
    /// </summary>
    public class CanvasElement
    {
        private Bitmap _image = null;
        public Bitmap Image
        {
            get { return _image; }
            set { _image = value; }
        }

        private int _x = 0;
        public int X
        {
            get { return _x; }
            set { _x = value; }
        }

        private int _y = 0;
        public int Y
        {
            get { return _y; }
            set { _y = value; }
        }
    }

    /// <summary>
    /// Stacks pictures on a transparent surface, first added at the bottom. The surface is just
    /// large enough for all of them; with AutoCenter each picture is centred on it instead of
    /// being placed at its X, Y.
    /// </summary>
    public class Canvas
    {
        private List<CanvasElement> _elements = new List<CanvasElement>();

        private bool _autoCenter = true;
        public bool AutoCenter
        {
            get { return _autoCenter; }
            set { _autoCenter = value; }
        }

        public void Add(CanvasElement Element)
        {
            _elements.Add(Element);
        }

        public void Add(Bitmap Image)
        {
            CanvasElement e = new CanvasElement();
            e.Image = Image;
            _elements.Add(e);
        }

        public Bitmap GetImage()
        {
            int w = 1, h = 1;
            foreach (CanvasElement e in _elements)
            {
                int ex = _autoCenter ? 0 : e.X, ey = _autoCenter ? 0 : e.Y;
                if (ex + e.Image.Width > w) w = ex + e.Image.Width;
                if (ey + e.Image.Height > h) h = ey + e.Image.Height;
            }
            Bitmap result = new Bitmap(w, h, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.Clear(Color.Transparent);
                foreach (CanvasElement e in _elements)
                {
                    int x = _autoCenter ? (w - e.Image.Width) / 2 : e.X;
                    int y = _autoCenter ? (h - e.Image.Height) / 2 : e.Y;
                    g.DrawImage(e.Image, x, y, e.Image.Width, e.Image.Height);
                }
            }
            return result;
        }
    }
}
