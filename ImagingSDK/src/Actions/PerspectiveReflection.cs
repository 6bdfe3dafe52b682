/*
 * Produces a reflection seen at an angle. The copy is flipped, faded and trimmed as for a plain
 * reflection, then warped to a trapezoid whose corners come from Angle, WidthPercentage and
 * Length, and placed with the original on a canvas. Angle also decides whether the warped copy is
 * flipped back. HighQuality is only passed on to the transform.
 */
using System;
using System.Drawing;


namespace Imaging.SDK.Actions
{
    public class PerspectiveReflection
    {
        private int _opacity = 50;
        private int _offsetY = 0;
        private int _angle = 270;
        private int _length = 50;
        private bool _highquality = false;
        private int _WidthPercentage = 150;
        //Properties
        public int Opacity
        {
            get
            {
                return _opacity;
            }
            set
            {
                _opacity = value;
                if (_opacity < 0) _opacity = 0;
                if (_opacity > 100) _opacity = 100;
            }
        }
        public int OffsetY
        {
            get
            {
                return _offsetY;
            }
            set
            {
                _offsetY = value;
                if (_offsetY < 0) _offsetY = 0;
            }
        }
        public int Angle
        {
            get
            {
                return _angle;
            }
            set
            {
                _angle = value;
                if (_angle < 0) _angle = 0;
                if (_angle > 360) _angle = 360;
            }
        }
        public int Length
        {
            get
            {
                return _length;
            }
            set
            {
                _length = value;
                if (_length < 0) _length = 0;
                if (_length > 300) _length = 300;
            }
        }
        public bool HighQuality
        {
            get
            {
                return _highquality;
            }
            set
            {
                _highquality = value;
            }
        }
        
        public int WidthPercentage
        {
            get
            {
                return _WidthPercentage;
            }
            set
            {
                _WidthPercentage = value;
                if (_WidthPercentage < 100) _WidthPercentage = 100;
                if (_WidthPercentage > 300) _WidthPercentage = 300;
            }
        }
        //Functions
        private double ConvertToRadians(int angle)
        {
            return (System.Math.PI / (double)180) * angle;
        }
        public Bitmap DoAction(Bitmap Image)
        {
            int BorderSpacing = 2;
            int angle = _angle;
            int fi = 0;           
            
            int opacity = _opacity;
            double op = 2.55 * opacity;

            // Extra width in pixels, split between both sides: width 200 and WidthPercentage 150
            // give 100, so Left and Right start at 50.
            double OffsetWidthPercentage = _WidthPercentage;
            OffsetWidthPercentage -= 100;
            OffsetWidthPercentage = Image.Width * OffsetWidthPercentage / 100.0;
            int Right = (int)OffsetWidthPercentage / 2;
            int Left = (int)OffsetWidthPercentage / 2;

            if (angle == 360) angle = 0;
            double OffsetRad = ConvertToRadians(angle);
            OffsetRad = System.Math.Cos(OffsetRad);
            // OffsetRad is 1 + cos(angle), so it runs from 0 to 2, and absdiff below equals Left
            // times cos(angle); at 270 the cosine is about 0, so absdiff is about 0.
            OffsetRad++;
            double OffsetFactor = (double)Left * OffsetRad;
            double absdiff = OffsetFactor - Left;
            double Bottom = (double)Left;

            Left = (int)OffsetFactor;
            // With Left 50 and angle 0: OffsetRad is 2, OffsetFactor 100 and absdiff 50, so Left
            // becomes 100 and Right 50 - 100 = -50, which op1 clamps to 0.
            Right -= (int)(absdiff * 2);

            double sy = (double)Image.Height * _length;
            // x is Length percent of the height, e.g. 200 × 50 / 100 = 100, before the folded
            // angle scales it.
            double x = sy / 100.0;

            bool CenterFlip = false;
            // CenterFlip is set for angles below 180, with 360 already counted as 0.
            if (angle < 180)
            {
                CenterFlip = true;
            }
          
            bool ia = false;
            // Folds the angle into 0–90 for the fade length: 270 becomes 90, and 120 becomes 180 -
            // 120 = 60.
            if (angle > 180) angle -= 180;
            if (angle > 90)
            {
                ia = true;
                angle -= 90;
                angle *= -1;
                angle += 90;
            }

            double aa = angle*1.12;
            
            // At angle 90 with x 100: aa is 100.8 and x becomes 100.8, so sy = 200 - 100.8 = 99.2
            // for a 200-pixel-high image.
            x = x / 100.0 * aa;
            sy = Image.Height - x;
            // At angle 0, x is 0 and sy would equal the height, so it is pulled back two rows.
            if (sy >= Image.Height) sy = Image.Height - 2;
            Bitmap bmp = (Bitmap)Image.Clone();
            bmp = Actions.LL._Flip.Flip(bmp, FlipTypes.Vertical);
            Bitmap mask = Tools.MaskGenerator.Fade(bmp.Width, bmp.Height, 0, (int)sy, (int)op, Directions.Vertical);
            
            bmp = Tools.MaskFunctions.Mask(bmp, mask);
            
            bmp = Actions.LL._RemoveTransparent.RemoveTransparent(bmp, RemoveTypes.Bottom);
            
            Point[] points = new Point[4];
            //xy
            //wxy
            //wh
            //xh

            int op1 = Right;
            if (op1 < 0) op1 = 0;

            fi = 0;
            int fg = 0;
            int tw = 0;
            // A negative cosine (angle between 90 and 270) makes absdiff negative: Left shrinks by
            // its size, tw is half of it, and op1 becomes op1/2 plus the size of tw.
            if (OffsetRad < 1)
            {
                Left += (int)absdiff;    
                tw = (int)absdiff;
                tw /= 2;
                op1 = op1 / 2 - tw;
            }
            points[0].X = op1;
            points[0].Y = 0;
            points[1].X = Image.Width + op1 + BorderSpacing;
            points[1].Y = 0;
            points[2].X = bmp.Width + (op1 + Left + tw) + BorderSpacing;
            points[2].Y = bmp.Height - fi;
            // A negative absdiff is zeroed here, so the bottom-left corner stays at x ≥ 0, and the
            // fg calculation below also sees 0.
            if ((int)absdiff < 0) absdiff = 0;
            points[3].X = (int)absdiff;
            points[3].Y = bmp.Height - fi;
            bmp = Actions.LL._Transform.Transform(bmp, points, _highquality);
            bmp = Actions.LL._RemoveTransparent.RemoveTransparent(bmp, RemoveTypes.All);

            Elements.Canvas c = new Elements.Canvas();
            Elements.CanvasElement e = new Elements.CanvasElement();
            // Below 180 degrees, the warped copy is flipped back and placed so its bottom edge
            // sits at the original's bottom plus OffsetY.
            if (CenterFlip)
            {
                bmp = Actions.LL._Flip.Flip(bmp, FlipTypes.Vertical);
            }
            e.Image = bmp;
            e.X = 0;
            e.Y = Image.Height + _offsetY;
            if (CenterFlip)
            {
                e.Y = Image.Height - bmp.Height + _offsetY;
            }

            c.Add(e);
            
            e = new Elements.CanvasElement();
            e.Image = Image;
            // fg shifts the original right only when the top-left corner lies right of the
            // bottom-left one and at x > 0; every other case ends at 0.
            if (points[0].X > points[3].X) fg = points[0].X - (int)absdiff;
            else if (points[0].X < points[3].X) fg = points[0].X - points[3].X;
            if (!(points[0].X > 0)) fg = 0;
            if (!(fg > 0)) fg = 0;
            e.X = fg;
            e.Y = 0;
           
            c.Add(e);
            c.AutoCenter = false;
            bmp = c.GetImage();

            return bmp;
        }
    }
}
