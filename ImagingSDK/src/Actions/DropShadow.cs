/*
 * Builds a drop shadow behind a bitmap and returns the combined image. The setters clamp each
 * setting, and DoAction reads them all in one pass. It turns Angel and Distance into an x/y
 * offset. It then passes a silhouette of the image through the LL helpers (border, blur, tint,
 * opacity, transparent trim) to make the shadow. Finally it places the shadow and the original on
 * a Canvas and returns the canvas image. A negative offset moves the original instead of the
 * shadow, so neither layer is placed at a negative coordinate.
 */
using Imaging.SDK.Elements;
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Imaging.SDK.Actions
{
    public class DropShadow
    {
        /// <summary>
        /// Defaults are a 5 px offset, softness 30, angle 315 and full opacity; each setter clamps
        /// to the range in its value doc.
        /// </summary>
        private int _distance = 5;
        private int _softness = 30;
        private int _angel = 315;
        private int _opacity = 100;
        private Color _Color = Color.Black;

        /// <summary>
        /// Distance
        /// </summary>
        /// <value>>0-3000</value>
        public int Distance
        {
            get
            {
                return _distance;
            }
            set
            {
                _distance = value;
                if (_distance < 0) _distance = 0;
                if (_distance > 3000) _distance = 3000;
            }
        }
        /// <summary>
        /// Gaussian Blur
        /// </summary>
        /// <value>>0-50</value>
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
                if (_softness > 50) _softness = 50;
            }
        }

        /// <summary>
        /// Angel
        /// </summary>
        /// <value>0-360</value>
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
                if (_angel > 360) _angel = 360;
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
        /// Converts degrees to radians; 180 gives Math.PI.
        /// </summary>
        private double ConvertToRadians(int angle)
        {
            return (System.Math.PI / 180) * angle;
        }

        public Bitmap DoAction(Bitmap Image)
        {
            Bitmap TMP = new Bitmap(Image);


            // Offset trace for Distance 5 and Angel 315: cos = 0.707 gives zz = 3 and -sin = 0.707
            // gives xz = 3, so the shadow sits 3 px right and 3 px down. At 135 both come out -3,
            // since the (int) cast truncates toward zero.
            double radians = ConvertToRadians(_angel);
            double rightdown = Math.Cos(radians);
            radians = Math.Sin(radians) * -1;
            int xz = (int)(_distance * radians);
            int zz = (int)(_distance * rightdown);
            Console.WriteLine(zz.ToString());


            Bitmap shadow = Imaging.SDK.Actions.LL._Shilhuette.Shilhuette(Image, _Color, Color.Transparent);
            shadow = Imaging.SDK.Actions.LL._FastBorder.FastBorder(shadow, 30, Color.Transparent);

            // Softness 0-50 becomes a blur argument of 0-100.
            shadow = Imaging.SDK.Actions.LL._GaussianBlur.GaussianBlur(shadow, _softness * 2);

            shadow = Imaging.SDK.Actions.LL._Tint.Tint(shadow, _Color);
            shadow = Imaging.SDK.Actions.LL._IncreaseOpacity.IncreaseOpacity(shadow, 15);


            // At 100 the opacity step is skipped.
            if (_opacity < 100) shadow = Imaging.SDK.Actions.LL._AdjustOpacity.AdjustOpacity(shadow, _opacity);

            shadow = Imaging.SDK.Actions.LL._RemoveTransparent.RemoveTransparent(shadow, RemoveTypes.All);


            // --------------------------------------------- 

            Canvas MYCANVAS = new Canvas();
            // AutoCenter is turned off before any element is added, so the X and Y values set
            // below place the two layers.
            MYCANVAS.AutoCenter = false;

            CanvasElement MYELEMENT = new CanvasElement();
            MYELEMENT.Image = shadow;
            MYELEMENT.X = xz;
            // A negative offset is clamped to 0 here and applied to the original image below
            // instead.
            if (MYELEMENT.X < 0) MYELEMENT.X = 0;
            MYELEMENT.Y = zz;

            if (MYELEMENT.Y < 0) MYELEMENT.Y = 0;


            MYCANVAS.Add(MYELEMENT);



            MYELEMENT = new CanvasElement();
            MYELEMENT.Image = Image;

            // Example with xz = -3: the shadow goes to X 0 and the image to X 3, which keeps the
            // same 3 px gap in the other direction. These coordinates are set only when the offset
            // is negative.
            if (xz < 0) MYELEMENT.X = xz * -1;
            if (zz < 0) MYELEMENT.Y = zz * -1;

            MYCANVAS.Add(MYELEMENT);


            return MYCANVAS.GetImage();
        }
    }
}
