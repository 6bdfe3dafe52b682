/*
 * Warps a bitmap so its corners land on four given points, using the FreeTransform filter from
 * YLScsDrawing. _Transform.Transform pads the image and sizes a canvas from the corners with
 * NewImageSize. It draws the filter's output with a faint outline along the polygon, shifts the
 * result back one pixel and passes it through _RemoveTransparent.RemoveTransparent. The Transform
 * action class keeps the corners both as an array and as named properties and clamps them against
 * the image before calling _Transform.Transform.
 */
using Imaging.SDK;
using System.Drawing;
using Imaging.SDK.Actions.LL;
namespace Imaging.SDK.Actions.LL
{
    public static class _Transform
    {
        /// <summary>
        /// Grows the size, never shrinks it, to the largest X of corners 1 and 2 and the largest Y
        /// of corners 1, 2 and 3; corner 0 and negative values play no part. E.g. a 102x102 input
        /// with top-right at (157, 0) gives 157x102.
        /// </summary>
        public static Size NewImageSize(Size ImageSize, Point[] Corners)
        {
            Size s = new Size(ImageSize.Width, ImageSize.Height);
            if (Corners[1].X > ImageSize.Width)
                s.Width = Corners[1].X;
            if (Corners[1].Y > ImageSize.Height)
                s.Height = Corners[1].Y;
            if (Corners[2].X > ImageSize.Width && Corners[2].X > s.Width)
                s.Width = Corners[2].X;
            if (Corners[2].Y > ImageSize.Height && Corners[2].Y > s.Height)
                s.Height = Corners[2].Y;
            if (Corners[3].Y > ImageSize.Height && Corners[3].Y > s.Height)
                s.Height = Corners[3].Y;
            return s;
        }

        public static Bitmap Transform(Bitmap bm, Point[] Corners, bool HighQuality)
        {
            // One transparent pixel of padding on every side, with the image drawn at (1, 1).
            Bitmap bm1 = new Bitmap(bm.Width + 2, bm.Height + 2);
            Graphics g1 = Graphics.FromImage(bm1);
            g1.Clear(Color.Transparent);
            g1.DrawImage(bm, new Point(1, 1));
            bm = bm1;
            // The canvas is sized from the padded size, so it is at least 2 pixels larger than the
            // source in each dimension.
            Size newsize = NewImageSize(bm.Size, Corners);
            Bitmap nbm = new Bitmap(newsize.Width, newsize.Height);
            Graphics g = Graphics.FromImage(nbm);

            // FreeTransform gets the padded bitmap, the four corners in order, the bilinear flag
            // from HighQuality and an origin location; its Bitmap property is read back below and
            // drawn at ImageLocation.
            YLScsDrawing.Imaging.Filters.FreeTransform rf = new YLScsDrawing.Imaging.Filters.FreeTransform()
            {
                Bitmap = bm,
                FourCorners = new PointF[4] { Corners[0], Corners[1], Corners[2], Corners[3] },
                IsBilinearInterpolation = HighQuality,
                ImageLocation = new Point(0, 0)
            };

            //draw it
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // The bitmap read from rf.Bitmap is disposed by the using block once drawn.
            using (Bitmap source = rf.Bitmap)
            {
                g.DrawImage(source, rf.ImageLocation);
                using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
                {
                    path.AddPolygon(new PointF[] { Corners[0], Corners[1], Corners[2], Corners[3] });

                    // A light grey pen at alpha 50 of 255 strokes the corner polygon faintly over
                    // the warped image's edges.
                    g.DrawPath(new Pen(Color.FromArgb(50, System.Drawing.ColorTranslator.FromHtml("#ddd"))),path);
                }
            }

            Bitmap bmd = new Bitmap(nbm.Width, nbm.Height);
            Graphics gd = Graphics.FromImage(bmd);
            // Drawing at (-1, -1) into a canvas of the same size shifts everything up and left by
            // one pixel, undoing the padding offset, and scales it to one pixel less in each
            // dimension.
            gd.DrawImage(nbm, -1, -1, nbm.Width - 1, nbm.Height - 1);
            bmd = _RemoveTransparent.RemoveTransparent(bmd, RemoveTypes.All);
            nbm.Dispose();
            SdkIntern.FreeImageMemory();
            return bmd;
            
        }
    }

}
namespace Imaging.SDK.Actions
{
    public class Transform
    {
        /// <summary>
        /// Points stores the given array itself, not a copy; it must have at least four elements,
        /// and the named corner fields are refreshed from it.
        /// </summary>
        public Point[] Points
        {
            get { return _points; }
            set
            {
                _points = value;
                _topLeft = _points[0];
                _TopRight = _points[1];
                _BottomRight = _points[2];
                _BottomLeft = _points[3];
            }
        }

        public Point TopLeft
        {
            get { return _topLeft; }
            set
            {
                // Each named corner setter also writes into the array, keeping both views in step.
                _topLeft = value;
                _points[0] = _topLeft;
            }
        }

        public Point TopRight
        {
            get { return _TopRight; }
            set
            {
                _TopRight = value;
                _points[1] = _TopRight;
            }
        }

        public Point BottomRight
        {
            get { return _BottomRight; }
            set
            {
                _BottomRight = value;
                _points[2] = _BottomRight;
            }
        }

        public Point BottomLeft
        {
            get { return _BottomLeft; }
            set
            {
                _BottomLeft = value;
                _points[3] = _BottomLeft;
            }
        }

        public bool HighQuality
        {
            get { return _highquality; }
            set { _highquality = value; }
        }

        public Transform Clone()
        {
            // The clone gets its own copy of _points, so its corners and DoAction leave the
            // original alone.
            Transform tmp = (Transform)MemberwiseClone();
            tmp._points = (Point[])_points.Clone();
            return tmp;
        }

        public Bitmap DoAction(Bitmap Image)
        {
            // Each coordinate outside 0 to 5000, or not beyond its neighbour, is replaced by an
            // image edge. With the default all-zero corners on a 200x100 image the result is
            // (0,0), (200,0), (200,100), (0,100), the full rectangle. The replacements go into
            // _points itself, the array last passed to Points.
            if (_points[0].X < 0 || _points[0].X > 5000)
                _points[0].X = 0;
            if (_points[0].Y < 0 || _points[0].Y > 5000)
                _points[0].Y = 0;
            if (_points[1].X <= _points[0].X || _points[1].X > 5000)
                _points[1].X = Image.Width;
            if (_points[1].Y < 0 || _points[1].Y > 5000)
                _points[1].Y = 0;
            if (_points[2].X <= _points[3].X || _points[2].X > 5000)
                _points[2].X = Image.Width;
            if (_points[2].Y <= _points[1].Y || _points[2].Y > 5000)
                _points[2].Y = Image.Height;
            if (_points[3].X < 0 || _points[3].X > 5000)
                _points[3].X = 0;
            if (_points[3].Y <= _points[0].Y || _points[3].Y > 5000)
                _points[3].Y = Image.Height;
            return _Transform.Transform(Image, _points, _highquality);
        }

        /// <summary>
        /// Starts as four (0, 0) points, matching the named corner fields.
        /// </summary>
        private Point[] _points = new Point[4];
        private Point _topLeft = new Point(0, 0);
        private Point _TopRight = new Point(0, 0);
        private Point _BottomRight = new Point(0, 0);
        private Point _BottomLeft = new Point(0, 0);
        private bool _highquality = true;

        public Transform()
        {
        }
    }

}
