/*
 * Builds a floor reflection. DoAction clones the input, flips the copy vertically, fades it with a
 * vertical mask, trims transparent rows from its bottom, and stacks it under the untouched
 * original on a canvas. The three setters clamp their values, and DoAction reads them once at its
 * start.
 */
using System.Drawing;

namespace Imaging.SDK.Actions
{
    public class GlasTable
    {
        //Fields
        private int _opacity = 50;
        private int _offsetY = 0;
        private int _percentage = 50;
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
        public int Percentage
        {
            get
            {
                return _percentage;
            }
            set
            {
                _percentage = value;
                if (_percentage < 0) _percentage = 0;
                if (_percentage > 100) _percentage = 100;
            }
        }
        //Functions
        public Bitmap DoAction(Bitmap Image)
        {
            int percentage = _percentage;
            int opacity = _opacity;
            // Maps Opacity 0–100 onto 0–255 for Fade; 50 gives 127.5, which is truncated to 127 at
            // the call.
            double op = 2.55 * opacity;
            double sy = Image.Height * percentage;
            sy /= 100;
            // sy ends as the height minus Percentage percent of it: a 200-pixel-high image at 50
            // gives 200 - 100 = 100, the row value handed to Fade.
            sy = Image.Height - sy;
            Bitmap bmp = (Bitmap)Image.Clone();
            bmp = Actions.LL._Flip.Flip(bmp, FlipTypes.Vertical);
            Bitmap mask = Tools.MaskGenerator.Fade(bmp.Width,bmp.Height,0,(int)sy,(int)op,Directions.Vertical);
            bmp = Tools.MaskFunctions.Mask(bmp,mask);
            bmp = Actions.LL._RemoveTransparent.RemoveTransparent(bmp, RemoveTypes.Bottom);
            Elements.Canvas c = new Elements.Canvas();
            c.Add(Image);
            Elements.CanvasElement e = new Elements.CanvasElement();
            e.Image = bmp;
            e.X = 0;
            // The reflection starts at the original's bottom edge and moves further down by
            // OffsetY, which its setter keeps at zero or above.
            e.Y = Image.Height+_offsetY;
            c.Add(e);
            c.AutoCenter = false;
            bmp = c.GetImage();
            return bmp;
        
        }
    }
}
