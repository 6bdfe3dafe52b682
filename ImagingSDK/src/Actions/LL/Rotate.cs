/*
 * Rotates bitmaps either by quarter turns through Bitmap.RotateFlip or by any angle through a
 * Graphics transform. The quarter-turn path works on a clone of the input. The free-angle path
 * pads the image by one transparent pixel and can enlarge the canvas to the rotated bounding box.
 * It then draws the padded copy rotated about a pivot. The Rotate action class picks between the
 * two from RotateType and uses Angle and InterpolationMode only for Manual.
 */
using Imaging.SDK;
using Imaging.SDK.Actions.LL;
using Imaging.SDK.Actions;
using System.Drawing.Drawing2D;
using System.Drawing;
namespace Imaging.SDK.Actions.LL
{
    public static class _Rotate
    {
        /// <summary>
        /// Any RotateTypes value other than the three quarter turns returns an unmodified clone.
        /// </summary>
        public static Bitmap Rotate(Bitmap Image, RotateTypes Type)
        {
            Bitmap obm = (Bitmap)Image.Clone();
            if (Type == RotateTypes.Rotate90)
                obm.RotateFlip(RotateFlipType.Rotate90FlipNone);
            if (Type == RotateTypes.Rotate180)
                obm.RotateFlip(RotateFlipType.Rotate180FlipNone);
            if (Type == RotateTypes.Rotate270)
                obm.RotateFlip(RotateFlipType.Rotate270FlipNone);
            SdkIntern.FreeImageMemory();
            return obm;
        }

        public static Bitmap Rotate(Bitmap Image, float angle, InterpolationMode InterpolationMode)
        {

            // Rotates about the centre of the original image and always enlarges the canvas so
            // nothing is clipped.
            return Rotate(Image, (float)Image.Width / 2, (float)Image.Height / 2, angle, true, InterpolationMode);
        }

        /// <summary>
        /// Rotates an image around a given point
        /// </summary>
        /// <param name="image">The image to rotate</param>
        /// <param name="rotateAtX">The position on the source image where rotation has to be done</param>
        /// <param name="rotateAtY">The position on the source image where rotation has to be done</param>
        /// <param name="angle">Rotation angle</param>
        /// <param name="bNoClip">true to enlarge the destination image so it is not clipped, false to keep the source size</param>
        /// <returns>The new rotated image</returns>
        public static Bitmap Rotate(Bitmap image,
            float rotateAtX,
            float rotateAtY,
            float angle,
            bool bNoClip,
            InterpolationMode InterpolationMode)
        {
            // Angles above 180 are mapped to angle - 360: 270 becomes 90 and then (180 - 90) * -1
            // = -90.
            if (angle > 180)
            {
                angle = angle - 180;
                angle = ((180 - angle) * -1);
            }
            // The copy is one pixel larger and the image is drawn at (1, 1), leaving a transparent
            // row and column at the top and left; image now refers to this copy, which is disposed
            // at the end while the caller's bitmap stays open.
            Bitmap bt1 = new Bitmap(image.Width + 1, image.Height + 1);
            Graphics g1 = Graphics.FromImage(bt1);
            g1.Clear(Color.Transparent);
            g1.DrawImage(image, new Point(1, 1));
            image = bt1;

            int width, height, xClip, yClip;

            if (bNoClip)
            {
                double wr = (double)image.Width;
                double hr = (double)image.Height;

                // Only the magnitude is used because the bounding box is the same for +a and -a.
                double absAngle = System.Math.Abs(angle);

                // 0.0174532925 approximates pi/180. A w x h box turned by a needs width h*sin a +
                // w*cos a and height w*sin a + h*cos a; e.g. a padded 101x51 image at 90 degrees
                // gives 51x101 with xClip = -25 and yClip = 25.
                if (absAngle <= 90.0) //0-90 degrees
                {
                    double rFactor = 0.0174532925 * absAngle;
                    double sinr = System.Math.Sin(rFactor);
                    double cosr = System.Math.Cos(rFactor);

                    width = (int)((hr * sinr) + (wr * cosr));
                    height = (int)((wr * sinr) + (hr * cosr));

                    xClip = (width - image.Width) / 2;
                    yClip = (height - image.Height) / 2;
                }
                else //90-180 degrees
                {
                    // From 90 to 180 degrees the angle is reduced by 90 and width and height swap
                    // roles in the formulas, with 10 extra pixels added to the width.
                    absAngle -= 90;

                    double rFactor = 0.0174532925 * absAngle;
                    double sinr = System.Math.Sin(rFactor);
                    double cosr = System.Math.Cos(rFactor);
                    if (cosr == -1)
                    {
                        cosr = 1;
                    }

                    width = (int)((wr * sinr) + (hr * cosr)) + 10;
                    height = (int)((hr * sinr) + (wr * cosr));

                    xClip = (width - image.Width) / 2;
                    yClip = (height - image.Height) / 2;
                }
            }
            else
            {
                // Without bNoClip the canvas keeps the padded image's size, so corners rotated
                // outside it are cut off.
                width = image.Width;
                height = image.Height;

                xClip = yClip = 0;
            }
            System.Console.WriteLine(width.ToString());
            Bitmap bmDest = new Bitmap(width, height);

            Graphics graphics = Graphics.FromImage(bmDest);
            graphics.InterpolationMode = InterpolationMode;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // The three calls rotate about (rotateAtX + xClip, rotateAtY + yClip), the pivot's
            // place once the image is drawn at (xClip, yClip). With the default prepend order,
            // points first get the last translation, which moves the pivot to the origin. The
            // rotation follows, then the move back.
            graphics.TranslateTransform(rotateAtX + xClip, rotateAtY + yClip);
            graphics.RotateTransform(angle);
            graphics.TranslateTransform(-rotateAtX - xClip, -rotateAtY - yClip);
            graphics.DrawImage(image, new PointF((float)xClip, (float)yClip));
            graphics.Dispose();
            image.Dispose();
            SdkIntern.FreeImageMemory();
            return bmDest;
        }
    }
}
namespace Imaging.SDK.Actions
{
    public class Rotate
    {
        public RotateTypes RotateType
        {
            get { return _RotateType; }
            set { _RotateType = value; }
        }

        public int Angle
        {
            get { return _angle; }
            set { _angle = value; }
        }

        public InterpolationMode InterpolationMode
        {
            get { return _InterpolationMode; }
            set { _InterpolationMode = value; }
        }

        public Rotate Clone()
        {
            return (Rotate)MemberwiseClone();
        }

        public Bitmap DoAction(Bitmap Image)
        {
            // Fixed quarter turns ignore Angle and InterpolationMode; only RotateTypes.Manual uses
            // them, through the centre-pivot overload that does not clip.
            if (_RotateType != RotateTypes.Manual)
                return _Rotate.Rotate(Image, _RotateType);
            else
                return _Rotate.Rotate(Image, (float)_angle, _InterpolationMode);
        }

        private RotateTypes _RotateType = RotateTypes.Rotate90;
        private int _angle = 0;
        private InterpolationMode _InterpolationMode = InterpolationMode.HighQualityBilinear;

        public Rotate()
        {
        }
    }

}
