using Imaging.SDK.Actions.LL;
using Imaging.SDK.Elements;
using Imaging.SDK.Tools;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Imaging.SDK.Actions
{
    /// <summary>
    /// Builds a shadow from the image's outline, slanted by Angle and stretched by WidthPercentage,
    /// and draws the image on top of it.
    /// </summary>
    public class PerspetiveShadow
    {
        private int _softness = 5;
        private int _opacity = 50;
        private int _offsetY = 0;
        private int _angle = 268;
        private Color _Color = Color.Black;
        private int _length = 50;
        private bool _highquality = false;
        private int _WidthPercentage = 150;

        /// <summary>
        /// Gaussian Blur
        /// </summary>
        /// <value>0-30</value>
        public int Softness
        {
            get
            {
                return _softness;
            }
            set
            {
                _softness = value;
                if (_softness < 0) _softness = 0;
                if (_softness > 30) _softness = 30;
            }
        }


        /// <summary>
        /// Opacity
        /// </summary>
        /// <value>0-100</value>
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
                // Only a lower bound applies; large positive offsets are kept.
                if (_offsetY < -500) _offsetY = -500;

            }
        }

        /// <summary>
        /// Angle
        /// </summary>
        /// <value>0-360</value>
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


        /// <summary>
        /// Color
        /// </summary>
        public Color Color
        {
            get
            {
                return _Color;
            }
            set
            {
                _Color = value;
            }
        }

        /// <summary>
        /// Length
        /// </summary>
        /// <value>Percentage from the bottom making the distance of the shadow.</value>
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

        /// <summary>
        /// Higher quality (but slower)
        /// </summary>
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

        /// <summary>
        /// Width Percentage of the single element shadow.
        /// </summary>
        /// <value>100-300</value>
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

        /// <summary>
        /// Converts an angle to a radians.
        /// </summary>
        /// <param name="angle">Angle to convert</param>
        /// <returns>Converted angle</returns>
        private double ConvertToRadians(int angle)
        {
            return (Math.PI / 180) * angle;
        }
        /// <summary>
        /// Changes the lines of the image to create a perspective shadow
        /// and adds that shadow to it.
        /// </summary>
        /// <param name="Image">An image</param>
        public Bitmap DoAction(Bitmap Image)
        {
            /* 
            Pseudo algorithm
            ---------------- 

            This algorithm reflects the image vertically
            takes the structure of the reflected image,
            blurs the structure into a grayscale image,
            transforms that grayscale reflection with the shadow attribtes,
            creates an object from the grayscale image,
            transforms the object into the shape of the shadow,
            and creates a canvas with the shadow and the normal image.

            It works always such that, the image has the most width from all angles possible.
            This is why it is rotating it vertical, with a vertical change attribute.

            Vertical change attributes are the attributes which are changing when the angle
            is dividable by %90.

            Horizontal change attributes are the attributes which are changing when the angle
            is dividable by %180
             */

            // ============================================================
            // Define Vars

            int margin = 2;
            int angle = _angle;
            int softness = _softness;
            int length = 0;
            int transparency = _opacity;
            // Opacity 0-100 is scaled to alpha 0-255, so 50 gives 127.5.
            double transparencyz = 2.55 * transparency;
            double containerwidthperc = _WidthPercentage;
            // Example: with WidthPercentage 150 and a 200 px wide image, 50 % of 200 = 100 px of
            // extra width, so containerwidth = 50.
            containerwidthperc -= 100; // Converting from 100-300, to 0-200
            containerwidthperc = (Image.Width * containerwidthperc) / 100d;
            int containerwidth = (int)containerwidthperc / 2;


            int RightAndLeftMargin = (int)containerwidthperc / 2;
            // From here radian holds cos(angle) + 1, in 0..2. This scales the side margin: 0°
            // doubles it, 90° keeps it, and 180° removes it.
            if (angle == 360) angle = 0;
            double radian = ConvertToRadians(angle);
            radian = Math.Cos(radian);
            radian++;
            // Example: at 268° cos ≈ -0.035, so with a margin of 50, RL ≈ 48.25 and RL2 ≈ -1.75.
            double RL = RightAndLeftMargin * radian;
            double RL2 = RL - RightAndLeftMargin;
            double RL3 = RightAndLeftMargin;
            RightAndLeftMargin = (int)RL;

            // With RL2 = -1.75, (int)(-3.5) = -3, so containerwidth grows from 50 to 53.
            containerwidth -= (int)(RL2 * 2);
            // ============================================================
            // Define Lengths

            double bottommargin = Image.Height * _length;
            double bottommargin2 = bottommargin / 100;
            bool goUp = false;
            // Uses the unfolded angle, so 0..179 places the shadow above the image's bottom edge
            // and 180..359 places it below.
            if (angle < 180) goUp = true;

            bool isXD = false;
            // Folds the angle into 0..90. For example, 268 becomes 88, and 120 becomes 60 (180 -
            // 120).
            if (angle > 180) angle -= 180;
            if (angle > 90)
            {
                isXD = true;

                angle -= 90;
                angle *= -1;
                angle += 90;
            }


            double realangle = angle;

            // 1.12 stretches the folded range 0..90 to 0..100.8.
            realangle *= 1.12;


            // Example: with height 200, Length 50 and angle 88, 200 * 50 / 100 = 100, then 100 /
            // 100 * 98.56 = 98.56, so the fade ends at row 101.44.
            bottommargin2 = (bottommargin2 / 100) * realangle;

            bottommargin = Image.Height - bottommargin2;


            // At a folded angle of 0, or with Length 0, the fade end would equal the height. It is
            // pulled back to height - 2.
            if (bottommargin >= Image.Height) bottommargin = Image.Height - 2;

            // --------------------------------------------- 
            //
            //  Do it




            Bitmap TMP = Imaging.SDK.Actions.LL._Shilhuette.Shilhuette(Image, _Color, Color.Transparent);
            // The border pad of softness / 4 is matched later when the original image is shifted
            // right by the same amount.
            TMP = Imaging.SDK.Actions.LL._Border.Border(TMP, 0, softness / 4, Color.Transparent, true, RectangleEdgeFilter.All);

            TMP = Imaging.SDK.Actions.LL._Flip.Flip(TMP, FlipTypes.Vertical);
            // The fade is built after the flip, so it runs from the flipped top, which was the
            // image's bottom, down to bottommargin.
            Bitmap vertical = Imaging.SDK.Tools.MaskGenerator.Fade(TMP.Width, TMP.Height, 0, (int)bottommargin, (int)transparencyz, Directions.Vertical);

            TMP = Imaging.SDK.Tools.MaskFunctions.Mask(TMP, vertical);
            TMP = Imaging.SDK.Actions.LL._RemoveTransparent.RemoveTransparent(TMP, RemoveTypes.Bottom);

            Point[] coordinates = new Point[4];


            int LEFT = containerwidth;
            if (LEFT < 0) LEFT = 0;

            int left = 0;
            int xx = 0;
            int YY = 0;
            // A cos below 0 (angles between 90 and 270) makes RL2 negative. The margin and the
            // top-left x are then pulled in by the shortfall.
            if (radian < 1)
            {
                RightAndLeftMargin += (int)RL2;
                YY = (int)RL2;
                YY = YY / 2;

                LEFT = LEFT / 2 - YY;



            }
            Console.WriteLine("TR -> " + YY.ToString());


            // The four corners of the slanted quad: the top edge is as wide as the image plus
            // margin, and the bottom edge is widened by the side margins. length is 0 here, so the
            // bottom corners sit on the last row.
            coordinates[0].X = LEFT;
            coordinates[0].Y = 0;
            coordinates[1].X = (Image.Width) + LEFT + margin;
            coordinates[1].Y = 0;
            coordinates[2].X = TMP.Width + (LEFT + RightAndLeftMargin + YY) + margin;
            coordinates[2].Y = TMP.Height - length;
            // RL2 is floored at 0 here, so the placement of the original image below uses the
            // floored value.
            if ((int)RL2 < 0) RL2 = 0;
            coordinates[3].X = (int)RL2;
            coordinates[3].Y = TMP.Height - length;

            TMP = Imaging.SDK.Actions.LL._Transform.Transform(TMP, coordinates, _highquality);

            TMP = Imaging.SDK.Actions.LL._GaussianBlur.GaussianBlur(TMP, softness);



            // Widens by softness / 2 after the blur.
            TMP = Imaging.SDK.Actions.LL._Resize.Resize(TMP, new System.Drawing.Size(TMP.Width + softness / 2, TMP.Height), System.Drawing.Drawing2D.InterpolationMode.Low);

            Canvas MYCANVAS = new Canvas();
            CanvasElement MYELEMENT = new CanvasElement();



            if (goUp)
            {

                // Flips back so the shadow rises from the image's bottom edge.
                TMP = Imaging.SDK.Actions.LL._Flip.Flip(TMP, FlipTypes.Vertical);


            }

            MYELEMENT.Image = TMP;
            MYELEMENT.X = 0;

            MYELEMENT.Y = Image.Height + _offsetY;
            if (goUp)
            {
                // Anchors the shadow's bottom at the image's bottom row; OffsetY shifts it in both
                // cases.
                MYELEMENT.Y = Image.Height - TMP.Height + _offsetY;
            }

            MYCANVAS.Add(MYELEMENT);


            MYELEMENT = new CanvasElement();
            MYELEMENT.Image = Image;


            // Moves the original image over the shadow's top edge. The result is never negative,
            // and softness / 4 matches the border pad.
            if (coordinates[0].X > coordinates[3].X) left = coordinates[0].X - (int)RL2;
            else if (coordinates[0].X < coordinates[3].X) left = coordinates[0].X - coordinates[3].X;

            if (!(coordinates[0].X > 0)) left = 0;
            if (!(left > 0)) left = 0;

            MYELEMENT.X = left + softness / 4;
            MYELEMENT.Y = 0;

            MYCANVAS.Add(MYELEMENT);
            // AutoCenter is turned off so both elements keep the X and Y set above.
            MYCANVAS.AutoCenter = false;

            TMP = MYCANVAS.GetImage();
            return TMP;

        }
    }
}
