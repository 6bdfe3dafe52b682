/*
 * Blends the left and right edges of an image into solid colours. CreateFading reads LeftWidth and
 * RightWidth as percentages of the image width and crops a strip from each side. Fade then lays a
 * colour ramp over each strip. FadeMode decides which strips are drawn back onto a copy of the
 * image, and that copy is returned.
 */
namespace Utilities
{
    public class FadeToColor
    {
        public enum FadeModes {both,  left, right};
        private FadeModes _fademode = FadeModes.both;
        private int _leftwidth=20;
        private int _rightwidth=20;
        private string _leftcolor="#FFFFFF";
        private string _rightcolor="#FFFFFF";
        public FadeModes FadeMode
        {
            get { return _fademode; }
            set { _fademode = value; }
        }

        public int LeftWidth
        {
            get { return _leftwidth; }
            set { _leftwidth = value; }
        }

        public int RightWidth
        {
            get { return _rightwidth; }
            set { _rightwidth = value; }
        }

        public string LeftColor
        {
            get { return _leftcolor; }
            set { _leftcolor = value; }
        }

        public string RightColor
        {
            get { return _rightcolor; }
            set { _rightcolor = value; }
        }

        public System.Drawing.Image CreateFading(System.Drawing.Image img)
        {
            int leftpx = _leftwidth;
            int rightpx=_rightwidth;
            string leftcolor=_leftcolor;
            string rightcolor=_rightcolor;

            // The widths are integer percentages, so a 200 px wide image with LeftWidth 20 gives a
            // 40 px strip. The division truncates, so small images can yield narrower or
            // zero-width strips.
            int leftbound = (img.Width * leftpx) / 100;
            int rightbound = (img.Width * rightpx ) / 100;

            System.Drawing.Bitmap LeftImage = (System.Drawing.Bitmap)Graphic.CropImage(img, new System.Drawing.Rectangle(0, 0, leftbound, img.Height));
            System.Drawing.Image RightImage = Graphic.CropImage(img, new System.Drawing.Rectangle(img.Width - rightbound, 0, rightbound, img.Height));
            LeftImage.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
            // flipped, the left strip runs like the right one from the picture out to the edge
            Fade(LeftImage, leftcolor);
            Fade(RightImage, rightcolor);
            // libgdiplus flips no bitmap that a Graphics has drawn on, so the strip is flipped back as a copy
            LeftImage = (System.Drawing.Bitmap)LeftImage.Clone();
            LeftImage.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
            // Drawing happens on a new bitmap copied from img, so the strips land on the copy.
            System.Drawing.Bitmap faded = new System.Drawing.Bitmap(img);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(faded))
            {
                // With both, the two strips are drawn; with left, only the left one; with right,
                // only the right one. Both strips are faded either way.
                if (_fademode != FadeModes.right) g.DrawImage(LeftImage, 0, 0, leftbound, img.Height);
                if (_fademode != FadeModes.left) g.DrawImage(RightImage, img.Width - rightbound, 0, rightbound, img.Height);
            }
            return faded;
        }

        // lays the colour over the strip, rising column by column from clear at its left to full at its right edge
        private static void Fade(System.Drawing.Image strip, string color)
        {
            // Alpha is 255*(x+1)/width, so a 40 px strip runs from 6 at column 0 to 255 at column
            // 39. A zero-width strip skips the loop and so never divides by zero.
            System.Drawing.Color c = System.Drawing.ColorTranslator.FromHtml(color);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(strip))
                for (int x = 0; x < strip.Width; x++)
                    using (System.Drawing.SolidBrush b = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255 * (x + 1) / strip.Width, c)))
                        g.FillRectangle(b, x, 0, 1, strip.Height);
        }

    }
}
