/*
 * Surrounds a bitmap with a soft colored halo. The LL helpers turn a silhouette of the image in
 * Color into the halo by padding, blurring, tinting and raising its opacity. If Opacity is below
 * 100, the halo's opacity is then lowered. A Canvas draws the halo first and the original on top,
 * and its combined image is returned.
 */
using Imaging.SDK.Elements;
using System.Drawing;
using System.Drawing.Imaging;

namespace Imaging.SDK.Actions
{
    public class Glow
    {
        /// <summary>
        /// Defaults; the setters clamp Softness to 0-50 and Opacity to 0-100.
        /// </summary>
        private int _softness = 30;
        private int _opacity = 100;
        private Color _Color = Color.Black;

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


        public Bitmap DoAction(Bitmap Image)
        {
            Bitmap TMP = new Bitmap(Image);


            Bitmap glow = Imaging.SDK.Actions.LL._Shilhuette.Shilhuette(Image, _Color, Color.Transparent);
            // Softness drives both steps: at 30 the padding is 10 px (integer division) and the
            // blur argument is 150; at 0 both are 0.
            glow = Imaging.SDK.Actions.LL._FastBorder.FastBorder(glow, _softness / 3, Color.Transparent);
            glow = Imaging.SDK.Actions.LL._GaussianBlur.GaussianBlur(glow, _softness * 5);

            glow = Imaging.SDK.Actions.LL._Tint.Tint(glow, _Color);
            glow = Imaging.SDK.Actions.LL._IncreaseOpacity.IncreaseOpacity(glow, 70);


            // At full opacity this step is skipped and the halo keeps the opacity set just above.
            if (_opacity < 100) glow = Imaging.SDK.Actions.LL._AdjustOpacity.AdjustOpacity(glow, _opacity);



            // --------------------------------------------- 

            Canvas MYCANVAS = new Canvas();
            // The halo is added before the image, so the original lies over it.
            MYCANVAS.Add(glow);
            MYCANVAS.Add(Image);
            TMP = MYCANVAS.GetImage();




            return TMP;
        }
    }
}
