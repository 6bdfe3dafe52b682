/*
 * Skews a bitmap by moving the corners of its rectangle and handing them to _Transform.Transform.
 * The offset is the image height times the tangent of Angle, truncated to an integer. Direction
 * and SkewType decide which edge shifts (parallelogram) or shrinks at both ends (trapezoid), and
 * the offset's sign picks the side. The Skew action class stores those three settings and forwards
 * them.
 */
using Imaging.SDK;
using Imaging.SDK.Actions.LL;
using Imaging.SDK.Actions;
using System.Drawing;
namespace Imaging.SDK.Actions.LL
{
    public static class _Skew
    {
        
        static double DegreesToRadians(double degrees)
        {
            return degrees *System.Math.PI / 180;
        }

        public static Bitmap Skew(Bitmap Image, int Angle, Directions Direction,SkewType Type)
        {
            // Corners are filled in the order top-left, top-right, bottom-right, bottom-left, the
            // order the Transform action's named corners use.
            Point[] Corners = new Point[4];
            double ay = (double)Angle;
            double x1 = 0;
            
            // Height / cos * sin equals Height * tan(Angle); e.g. Height 100 and Angle 30 give
            // 57.7, truncated to x2 = 57, and Angle -30 gives -57. Vertical skews use this same
            // height-based offset. Angle 0 gives x2 = 0, which in every branch below reproduces
            // the plain rectangle.
            x1 = Image.Height / System.Math.Cos(DegreesToRadians(ay));
            x1 *= System.Math.Sin(DegreesToRadians(ay));
            int x2 = (int)x1;


            //'Here we going to fill the array of points 
            if (Direction == Directions.Horizontal)
            {
                //Horizontal skew
                if (Type == SkewType.Parallelogram)
                {
                    //' Parallelogram-type skew
                    if (x2 > 0)
                    {
                        // Positive offset: the top edge slides right by x2 while the bottom edge
                        // stays, e.g. x2 = 57 on a 100-wide image puts the top corners at 57 and
                        // 157.
                        Corners[0].X = x2;
                        Corners[0].Y = 0;
                        Corners[1].X = Image.Width + x2;
                        Corners[1].Y = 0;
                        Corners[2].X = Image.Width;
                        Corners[2].Y = Image.Height;
                        Corners[3].X = 0;
                        Corners[3].Y = Image.Height;
                    }
                    else
                    {
                        // Zero or negative offset: the bottom edge slides right by -x2 instead, so
                        // all X values stay non-negative.
                        Corners[0].X = 0;
                        Corners[0].Y = 0;
                        Corners[1].X = Image.Width;
                        Corners[1].Y = 0;
                        Corners[2].X = Image.Width - x2;
                        Corners[2].Y = Image.Height;
                        Corners[3].X = -x2;
                        Corners[3].Y = Image.Height;
                    }
                }
                else
                {
                    //' Trapezoid-type skew
                    if (x2 < 0)
                    {
                        // Negative offset: the top edge is narrowed by -x2 at each end, so a
                        // 100-wide image with x2 = -20 has its top from 20 to 80.
                        Corners[0].X = -x2;
                        Corners[0].Y = 0;
                        Corners[1].X = Image.Width + x2;
                        Corners[1].Y = 0;
                        Corners[2].X = Image.Width;
                        Corners[2].Y = Image.Height;
                        Corners[3].X = 0;
                        Corners[3].Y = Image.Height;
                    }
                    else
                    {
                        // Zero or positive offset: the bottom edge is narrowed by x2 at each end
                        // instead.
                        Corners[0].X = 0;
                        Corners[0].Y = 0;
                        Corners[1].X = Image.Width;
                        Corners[1].Y = 0;
                        Corners[2].X = Image.Width - x2;
                        Corners[2].Y = Image.Height;
                        Corners[3].X = x2;
                        Corners[3].Y = Image.Height;
                    }
                }
            }
            else
            {
                //' Vertical skew

                if (Type == SkewType.Parallelogram)
                {
                    //' Parallelogram-type skew
                    if (x2 > 0)
                    {
                        // The left edge moves down by x2 while the right edge stays put. Both
                        // sides keep full height, so they stay parallel.
                        Corners[0].X = 0;
                        Corners[0].Y = x2;
                        Corners[1].X = Image.Width;
                        Corners[1].Y = 0;
                        Corners[2].X = Image.Width;
                        Corners[2].Y = Image.Height;
                        Corners[3].X = 0;
                        Corners[3].Y = Image.Height + x2;
                    }
                    else
                    {
                        // Zero or negative offset: the right edge moves down by -x2 and the left
                        // edge stays.
                        Corners[0].X = 0;
                        Corners[0].Y = 0;
                        Corners[1].X = Image.Width;
                        Corners[1].Y = -x2;
                        Corners[2].X = Image.Width;
                        Corners[2].Y = Image.Height - x2;
                        Corners[3].X = 0;
                        Corners[3].Y = Image.Height;
                    }
                }
                else
                {
                    //' Trapezoid-type skew
                    if (x2 > 0)
                    {
                        // Positive offset: the left edge shrinks by x2 at each end while the right
                        // edge keeps full height.
                        Corners[0].X = 0;
                        Corners[0].Y = x2;
                        Corners[1].X = Image.Width;
                        Corners[1].Y = 0;
                        Corners[2].X = Image.Width;
                        Corners[2].Y = Image.Height;
                        Corners[3].X = 0;
                        Corners[3].Y = Image.Height - x2;
                    }
                    else
                    {
                        // Zero or negative offset: the right edge shrinks by -x2 at each end
                        // instead.
                        Corners[0].X = 0;
                        Corners[0].Y = 0;
                        Corners[1].X = Image.Width;
                        Corners[1].Y = -x2;
                        Corners[2].X = Image.Width;
                        Corners[2].Y = Image.Height + x2;
                        Corners[3].X = 0;
                        Corners[3].Y = Image.Height;
                    }
                }
            }
            // Skews always request the high-quality (bilinear) transform.
            return _Transform.Transform(Image, Corners, true);
        }
    }

}
namespace Imaging.SDK.Actions
{
    public class Skew
    {
        public int Angle
        {
            get { return _angle; }
            set { _angle = value; }
        }

        public Directions Direction
        {
            get { return _Direction; }
            set { _Direction = value; }
        }

        public SkewType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public Skew Clone()
        {
            return (Skew)MemberwiseClone();
        }

        public Bitmap DoAction(Bitmap Image)
        {
            return _Skew.Skew(Image, _angle, _Direction, _Type);
        }

        /// <summary>
        /// With the default Angle 0 a Skew yields the undistorted rectangle, still passed through
        /// _Transform.Transform.
        /// </summary>
        private int _angle = 0;
        private Directions _Direction = Directions.Horizontal;
        private SkewType _Type = SkewType.Parallelogram;

        public Skew()
        {
        }
    }

}
