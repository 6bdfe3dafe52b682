/*
 * Fakes a perspective view in two stages. First, the image is cut into five strips along the
 * orientation axis, each strip is rescaled by its own factor, and the strips are laid end to end
 * on a canvas, so one side grows and the other shrinks. Then the result is warped to a trapezoid
 * whose edges come from the sine and cosine of Angel. Orientation picks the strip axis, the order
 * of the factors and the corner layout; Angel is clamped to 0–89.
 */
using System;
using System.Drawing;

namespace Imaging.SDK.Actions
{
    public class PerspectiveView
    {
        //Fields
        private int _angel = 25;
        private ParspectiveOrientations _Orientation = ParspectiveOrientations.LeftToRight;
        //Properties
        public int Angel
        {
            get
            {
                return _angel;
            }
            set
            {
                _angel = value;
                if (_angel < 0) _angel = 0;
                if (_angel > 89) _angel = 89;
            }
        }
        public ParspectiveOrientations Orientation
        {
            get
            {
                return _Orientation;
            }
            set
            {
                _Orientation = value;
            }
        }
        //Functions
        private double ConvertToRadians(int angle)
        {
            return (System.Math.PI / (double)180) * angle;
        }
        public Bitmap DoAction(Bitmap Image)
        {
            int PostlerGroupNum = 5;
            // Strip sizes use integer division and the remainder goes to the last strip, e.g.
            // width 603 gives four strips of 120 and a last one of 123.
            int PostlerSlize = Image.Width/PostlerGroupNum;
            int div = (Image.Height/PostlerGroupNum);
            int reminder = Image.Width - (PostlerSlize * PostlerGroupNum);
            int g = Image.Height - (div * PostlerGroupNum);
            // Factors step around 100 by a half and a quarter of Angel: Angel 25 gives 25/2 = 12
            // and 12/2 = 6, so {116, 108, 100, 92, 84}.
            int[] resizes = new int[] { 104, 102, 100, 98, 96 };
            resizes[0] += _angel / 2;
            resizes[1] += (_angel / 2)/2;            
            resizes[3] -= ((_angel / 2) / 2);            
            resizes[4] -= (_angel / 2);

            if (_Orientation == ParspectiveOrientations.RightToLeft || _Orientation == ParspectiveOrientations.BottomToTop)
            {
                // Reversing puts the largest factor on the right or bottom strip for these two
                // orientations.
                Array.Reverse(resizes);
            }
            Bitmap[] PostlerStack = new Bitmap[5];
            int offsetx = 0;
            int offsety = 0;
            Elements.Canvas c = new Elements.Canvas();
            c.AutoCenter = false;
            if (_Orientation == ParspectiveOrientations.LeftToRight || _Orientation == ParspectiveOrientations.RightToLeft)
            { 
                for (int i = 0; i < PostlerGroupNum;i++)
                {
                    if (i == PostlerGroupNum-1)
                    {
                        PostlerSlize += reminder;
                    }
                    // offsetx walks the source image, while offsety, despite its name, walks the
                    // canvas along x by each scaled strip's width.
                    PostlerStack[i] = Actions.LL._Crop.Crop(Image, new Rectangle(offsetx, 0, PostlerSlize, Image.Height));
                    offsetx += PostlerSlize;                    
                    // resizes[i] goes in the horizontal slot and 100 in the vertical slot, so only
                    // the strip width changes.
                    PostlerStack[i] = Actions.LL._Scale.Scale(PostlerStack[i], resizes[i], 100,System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic);
                    Elements.CanvasElement ce = new Elements.CanvasElement();
                    ce.Image = PostlerStack[i];
                    ce.Y = 0;
                    ce.X = offsety;
                    offsety += PostlerStack[i].Width;
                    c.Add(ce);
                    
                }
            }
                                      
            else
            {
                for (int i = 0; i < PostlerGroupNum; i++)
                {
                    if (i == PostlerGroupNum - 1)
                    {
                        div += g;
                    }
                    // In this branch the two counters swap roles: offsetx walks source rows and
                    // offsety walks canvas rows.
                    PostlerStack[i] = Actions.LL._Crop.Crop(Image, new Rectangle(0, offsetx, Image.Width, div));
                    
                    offsetx += div;
                    PostlerStack[i] = Actions.LL._Scale.Scale(PostlerStack[i], 100, resizes[i],System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic);
                    Elements.CanvasElement ce = new Elements.CanvasElement();
                    ce.Image = PostlerStack[i];
                    ce.Y = offsety;
                    ce.X = 0;
                    offsety += PostlerStack[i].Height;
                    c.Add(ce);

                }            
            
            }

            Bitmap bmp = c.GetImage();

            double angle = ConvertToRadians(_angel);
            double y = System.Math.Sin(angle) * 100;
            double x = System.Math.Cos(angle) * 100;
            double i1 = 0;
            double i2 = 0;
            Point[] points = new Point[4];
            if (_Orientation == ParspectiveOrientations.LeftToRight || _Orientation == ParspectiveOrientations.RightToLeft)
            {
                // y is the canvas height plus a quarter of sin(Angel) times it, and i2 is
                // cos(Angel) times the width: height 400, width 600 and Angel 25 give i1 ≈ 42.3, y
                // ≈ 442.3 and i2 ≈ 543.8.
                y = (double)bmp.Height + (double)bmp.Height / 100.0 * y/4.0;
                
                i1 = y - bmp.Height;
                i2 = (double)bmp.Width / 100.0 * x;            
            }
            if (_Orientation == ParspectiveOrientations.TopToBottom || _Orientation == ParspectiveOrientations.BottomToTop)
            {
               
                y = (double)bmp.Width + (double)bmp.Width / 100.0 * y / 4.0;
                
                i1 = y - bmp.Width;
                i2 = (double)bmp.Height / 100.0 * x;
            }

            if (_Orientation == ParspectiveOrientations.LeftToRight)
            {
                
                // The left edge runs from 0 to y and the right edge from i1 down to the canvas
                // height, so the right side is shorter and looks farther away; the width shrinks
                // to i2.
                points[0].X = 0;
                points[0].Y = 0;
                points[1].X = (int)i2;
                points[1].Y = (int)i1;
                points[2].X = (int)i2;
                points[2].Y = points[1].Y + bmp.Height - (int)i1;
                points[3].X = 0;
                points[3].Y = (int)y;
            }
            if (_Orientation == ParspectiveOrientations.RightToLeft)
            {
                
                // Mirror of LeftToRight, with the shorter edge on the left.
                points[0].X = 0;
                points[0].Y = (int)i1;
                points[1].X = (int)i2;
                points[1].Y = 0;
                points[2].X = (int)i2;
                points[2].Y = (int)y;
                points[3].X = 0;
                points[3].Y = points[0].Y + bmp.Height - (int)i1;
            }
            if (_Orientation == ParspectiveOrientations.TopToBottom)
            {
                
                // The top edge spans 0 to y and the bottom edge i1 to the canvas width, with the
                // height squeezed to i2, so the bottom looks farther away.
                points[0].X = 0;
                points[0].Y = 0;
                points[1].X = (int)y;
                points[1].Y = 0;
                points[3].X = (int)i1;
                points[3].Y = (int)i2;
                points[2].X = points[3].X + bmp.Width - (int)i1;
                points[2].Y = (int)i2;
            }
            if (_Orientation == ParspectiveOrientations.BottomToTop)
            {
                
                // Mirror of TopToBottom, with the shorter edge at the top.
                points[0].X = (int)i1;
                points[0].Y = 0;
                points[3].X = 0;
                points[3].Y = (int)i2;
                points[1].X = points[0].X + bmp.Width - (int)i1;
                points[1].Y = 0;
                points[2].X = (int)y;
                points[2].Y = (int)i2;
            }

            bmp = Actions.LL._Transform.Transform(bmp, points, true);

            SdkIntern.FreeImageMemory();

            return bmp;
        }
    }
}
