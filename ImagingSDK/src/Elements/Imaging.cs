using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
namespace Imaging.SDK.Elements
{
     public class BackgroundElement
    {
        #region properties
        private int _width = 100;
        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        /// <value>The width.</value>
        public int Width
        {
            get { return _width; }
            set
            {
                // Sizes below 5 are raised to 5, so the bitmap always has a usable area.
                _width = value;
                if (_width < 5) _width = 5;
            }
        }
          
        private int _height = 100;
        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        /// <value>The height.</value>
        public int Height
        {
            get { return _height; }
            set
            {
                _height = value;
                if (_height < 5) _height = 5;
            }
        }


        private Fill _background = new Fill();
        /// <summary>
        /// Gets or sets the Background.
        /// </summary>
        /// <value>The Background.</value>
        public Imaging.SDK.Elements.Fill Background
        {
            get { return _background; }
            set { _background = value; }
        }
        #endregion
        /// <summary>
        /// Do THe Actual Operation
        /// </summary>
        /// <returns></returns>
        public Bitmap DoAction()
        {
            // A FillMode other than Color or Transparent leaves the bitmap as created. The caller
            // owns and must dispose the returned bitmap.
            Bitmap texture = new Bitmap(_width, Height);
            Graphics g = Graphics.FromImage(texture);
            if (_background.FillMode == FillModes.Color)
            {
                g.Clear(_background.Color);
            }
            if (_background.FillMode == FillModes.Transparent)
            {
                g.Clear(Color.Transparent);
            }
            g.Dispose();
            return texture;
        }
    }
}
namespace Imaging.SDK.Actions.LL
{
     public static class _GaussianBlur
    {

        /// <summary>
        /// Perfoms GaussianBlur
        /// </summary>
        /// <param name="Image">Image</param>
        /// <param name="Radius">Radius</param>
        /// <returns></returns>
        public static Bitmap GaussianBlur(Bitmap Image, int Radius)
        {
            if (Radius < 1) Radius = 1;
            if (Radius > 30) Radius = 30;
            // Radius is clamped to 1..30 and divided by ten, so the helper receives 0.1..3.0.
            // Radius 20 becomes 2.0. Radius 1 to 9 all fall below 1.0 and give a one-tap kernel.
            double scaledRadius = Radius / 10.0;
            Imaging.SDK.Elements.ImageElement imgE = new Imaging.SDK.Elements.ImageElement(Image);
            // create the source image data and a destination image buffer
            byte[] src = imgE.ByteArray;
            // The blur sums all taps per pixel and then writes each dst byte once; a freshly
            // allocated array serves as the target.
            byte[] dst = new byte[src.Length];
            SdkIntern.GaussianBlur(imgE.Width, imgE.Height, scaledRadius, ref src, ref dst);
            imgE.ByteArray = dst;
            SdkIntern.FreeImageMemory();
            return imgE.Image;
        }
    }
}
namespace Imaging.SDK.Actions.LL
{
     public static class _SoftEdge
    {
        /// <summary>
        /// Soft edge
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public static unsafe Bitmap SoftEdge(Bitmap b)
        {
            Bitmap result = new Bitmap(b.Width, b.Height, PixelFormat.Format32bppArgb);
            Rectangle rect = new Rectangle(0, 0, b.Width, b.Height);
            BitmapData baseD = b.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            // The source is read and the new bitmap written through separate locks, so the
            // caller's bitmap is not changed.
            BitmapData targetD = result.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            int alpha = 0;
            for (int y = 0; y < b.Height; y++)
            {

                byte* thisLine = ((byte*)baseD.Scan0) + (y * baseD.Stride);

                byte* destLine = ((byte*)targetD.Scan0) + (y * targetD.Stride);

                for (int x = 0; x < b.Width; x++)
                {

                    destLine[4 * x] = thisLine[4 * x];

                    destLine[4 * x + 1] = thisLine[4 * x + 1];

                    destLine[4 * x + 2] = thisLine[4 * x + 2];

                    destLine[4 * x + 3] = thisLine[4 * x + 3];

                    // Only the outermost one-pixel ring is faded. Interior pixels keep the alpha
                    // copied just above.
                    if (!(y >= 1 && x >= 1 && y <= b.Height - 2 && x <= b.Width - 2))
                    {
                        alpha = thisLine[4 * x + 3];

                        alpha = alpha - 200;

                        // Source alpha is at most 255, so after subtracting 200 it is at most 55,
                        // which is below the 57 limit. Every pixel in the outer ring therefore
                        // ends with alpha 0.
                        if (alpha < 0 || alpha < 256 - 199)
                        {
                            alpha = 0;
                        }

                        destLine[4 * x + 3] = (byte)alpha;

                    }

                }

            }

            b.UnlockBits(baseD);

            result.UnlockBits(targetD);
            SdkIntern.FreeImageMemory();
            return result;
        }
    }
}
namespace Imaging.SDK.Actions
{
     public class GaussianBlur
    {

        private int _radius = 5;
        /// <summary>
        /// Gets or sets the radius.
        /// </summary>
        /// <value>The radius.</value>
        public int Radius
        {
            // Not clamped here; the blur itself limits the radius to 1..30.
            get { return _radius; }
            set { _radius = value; }
        }

        public GaussianBlur Clone()
        {
            return (GaussianBlur)this.MemberwiseClone();
        }

        /// <summary>
        /// Dos the GaussianBlur.
        /// </summary>
        /// <param name="Image">The image.</param>
        /// <returns>The processed image.</returns>
        public Bitmap DoAction(Bitmap Image)
        {
            return Imaging.SDK.Actions.LL._GaussianBlur.GaussianBlur(Image, _radius);
        }
    }
}
namespace Imaging.SDK.Actions
{
   public class Softedge
    {

        /// <summary>
        /// Softedge image
        /// </summary>
        /// <param name="Image">Image</param>
        /// <returns>The processed image.</returns>
        public Bitmap DoAction(Bitmap Image)
        {
            return Imaging.SDK.Actions.LL._SoftEdge.SoftEdge(Image);
        }
    }
}
namespace Imaging.SDK.Tools
{
    public static class GenericFunctions
    {
        /// <summary>
        /// Corrects Range
        /// </summary>
        /// <param name="Value">Value</param>
        /// <param name="Min">Min</param>
        /// <param name="Max">Max</param>
        /// <returns></returns>
        public static int CorrectRange(int Value, int Min, int Max)
        {
            // If Min is greater than Max, the second check wins and Max is returned. For example,
            // CorrectRange(5, 10, 3) gives 3.
            if (Value < Min) Value = Min;
            if (Value > Max) Value = Max;
            return Value;
        }
        /// <summary>
        /// Determine if a rectangle is within container
        /// </summary>
        /// <param name="Rect">Rect</param>
        /// <param name="Container">Container</param>
        /// <returns></returns>
        public static bool RectangleInSize(Rectangle Rect, Size Container)
        {
            // The container is anchored at the origin, so a rectangle with a negative X or Y is
            // never inside. A rectangle equal to the container counts as inside.
            Rectangle r = new Rectangle(0, 0, Container.Width, Container.Height);
            return r.Contains(Rect);
        }
    }

    public static partial class ColorTools
    {

        /// <summary>
        /// Determine if two colors are similar - account for AA
        /// </summary>
        /// <param name="c1">c1</param>
        /// <param name="c2">c2</param>
        /// <param name="tolerance">tolerance</param>
        /// <returns></returns>
        public static bool AreColorsSimilar(Color c1, Color c2, int tolerance)
        {
            // Alpha is ignored, and each channel difference must be strictly below tolerance. A
            // tolerance of 0 or less therefore always returns false.
            return (Math.Abs(c1.R - c2.R) < tolerance && Math.Abs(c1.G - c2.G) < tolerance && Math.Abs(c1.B - c2.B) < tolerance);
        }

    }
}
namespace Imaging.SDK.Actions.LL
{
     public static class _BlackWhite
    {
        /// <summary>
        /// Black N White image
        /// </summary>
        /// <param name="b">Base Image</param>
        /// <param name="threshold">Threshold value</param>
        /// <param name="invert">invert image</param>
        /// <returns>Final image</returns>
        public static unsafe Bitmap BlackWhite(Bitmap b, int threshold, bool invert)
        {
            // The threshold is kept within 3..252, so neither outcome can cover every possible
            // average.
            threshold = Imaging.SDK.Tools.GenericFunctions.CorrectRange(threshold, 3, 252);
            // Result starts as a full copy, so any pixel skipped below keeps its original colour.
            Bitmap Result = (Bitmap)b.Clone();
            BitmapData imgBits = b.LockBits(new Rectangle(0, 0, b.Width, b.Height),
            ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            BitmapData resultBits = Result.LockBits(new Rectangle(0, 0, b.Width, b.Height),
                ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            // Both bitmaps have the same size and are locked in the same format, so one stride and
            // one row-end skip serve both pointers.
            int stride = imgBits.Stride;
            IntPtr imgScan0 = imgBits.Scan0;
            IntPtr resultScan0 = resultBits.Scan0;

            byte set = 0;
            byte unset = 255;

            if (invert)
            {
                set = 255;
                unset = 0;
            }


            unsafe
            {
                byte* p = (byte*)(void*)imgScan0;
                byte* pr = (byte*)(void*)resultScan0;

                int nOffset = stride - b.Width * 4;
                int avg = 0;
                for (int y = 0; y < b.Height; ++y)
                {
                    for (int x = 0; x < b.Width; ++x)
                    {
                        pr[3] = p[3];
                        // Pixels with alpha 0 or 1 keep the copied colour; only visible pixels are
                        // thresholded.
                        if (p[3] > 1)
                        {
                            // Integer average of blue, green and red. For example, (30, 60, 90)
                            // averages 60, which is below the default 127, so the pixel becomes
                            // set: black, or white when inverted.
                            avg = (p[0] + p[1] + p[2]) / 3;

                            if (avg < threshold)
                            {
                                pr[2] = pr[1] = pr[0] = set;
                            }
                            else
                            {
                                pr[2] = pr[1] = pr[0] = unset;
                            }


                        }
                        pr += 4;
                        p += 4;
                    }
                    // Skips any padding at the end of the row so that both pointers start the next
                    // row at its first pixel.
                    p += nOffset;
                    pr += nOffset;
                }
            }

            b.UnlockBits(imgBits);
            Result.UnlockBits(resultBits);
            SdkIntern.FreeImageMemory();
            return Result;
        }
    }
}
namespace Imaging.SDK.Actions
{
    public class BlackWhite
    {


        private int _threshold = 127;
        /// <summary>
        /// Gets or sets the threshold.
        /// </summary>
        /// <value>The threshold.</value>
        public int Threshold
        {
            get { return _threshold; }
            set { _threshold = value; }
        }


        private bool _invert = false;
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="BlackWhite"/> is invert.
        /// </summary>
        /// <value><c>true</c> if invert; otherwise, <c>false</c>.</value>
        public bool Invert
        {
            get { return _invert; }
            set { _invert = value; }
        }

        /// <summary>
        /// Clones this instance
        /// </summary>
        /// <returns></returns>
        public BlackWhite Clone()
        {
            return (BlackWhite)this.MemberwiseClone();
        }
        
        /// <summary>
        /// Convert to blac and white
        /// </summary>
        /// <param name="Image"></param>
        /// <returns>The processed image.</returns>
        public Bitmap DoAction(Bitmap Image)
        {
            return Imaging.SDK.Actions.LL._BlackWhite.BlackWhite(Image, _threshold, _invert);
        }
    }
}
namespace Imaging.SDK.Actions
{
     public class Polaroid
    {

        /// <summary>
        /// Image Paddings
        /// </summary>
        public class ImagePaddings
        {

            private int _left = 10;
            /// <summary>
            /// Gets or sets the left.
            /// </summary>
            /// <value>The left.</value>
            public int Left
            {
                get { return _left; }
                set
                {
                    _left = value;
                    // A negative padding is stored as 0.
                    if (_left < 0) _left = 0;
                }
            }


            private int _right = 10;
            /// <summary>
            /// Gets or sets the right.
            /// </summary>
            /// <value>The right.</value>
            public int Right
            {
                get { return _right; }
                set
                {
                    _right = value;
                    if (_right < 0) _right = 0;
                }
            }

            private int _top = 10;
            /// <summary>
            /// Gets or sets the top.
            /// </summary>
            /// <value>The top.</value>
            public int Top
            {
                get { return _top; }
                set
                {
                    _top = value;
                    if (_top < 0) _top = 0;
                }
            }

            private int _bottom = 10;
            /// <summary>
            /// Gets or sets the bottom.
            /// </summary>
            /// <value>The bottom.</value>
            public int Bottom
            {
                get { return _bottom; }
                set
                {
                    _bottom = value;
                    if (_bottom < 0) _bottom = 0;
                }
            }
        }
        private ImagePaddings _ImagePadding = new ImagePaddings();
        /// <summary>
        /// Gets or sets the padding for image with relation to margins
        /// </summary>
        /// <value>The image padding.</value>
        public ImagePaddings ImagePadding
        {
            get { return _ImagePadding; }
            set { _ImagePadding = value; }
        }
        private int _roundness = 0;
        /// <summary>
        /// Gets or sets the roundness.
        /// </summary>
        /// <value>The roundness.</value>
        public int Roundness
        {
            get { return _roundness; }
            set
            {
                _roundness = value;
                if (_roundness < 0) _roundness = 0;
            }
        }


        private int _borderwidth = 1;
        /// <summary>
        /// Gets or sets the width of the border.
        /// </summary>
        /// <value>The width of the border.</value>
        public int BorderWidth
        {
            get { return _borderwidth; }
            set
            {
                _borderwidth = value;
                if (_borderwidth < 0) _borderwidth = 0;
            }
        }

        private Color _bordercolor = Color.Black;
        /// <summary>
        /// Gets or sets the color of the border.
        /// </summary>
        /// <value>The color of the border.</value>
        public Color BorderColor
        {
            get { return _bordercolor; }
            set { _bordercolor = value; }
        }


        private Color _imagebordercolor = Color.Black;
        /// <summary>
        /// Gets or sets the color of the image border.
        /// </summary>
        /// <value>The color of the image border.</value>
        public Color ImageBorderColor
        {
            get { return _imagebordercolor; }
            set { _imagebordercolor = value; }
        }

        private int _imageborderwidth = 0;
        /// <summary>
        /// Gets or sets the width of the image border.
        /// </summary>
        /// <value>The width of the image border.</value>
        public int ImageBorderWidth
        {
            get { return _imageborderwidth; }
            set
            {
                _imageborderwidth = value;
                if (_imageborderwidth < 0) _imageborderwidth = 0;
            }
        }

        private int _width = 200;
        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        /// <value>The width.</value>
        public int Width
        {
            get { return _width; }
            set
            {
                _width = value;
                // The frame is never smaller than 50 in either direction.
                if (_width < 50) _width = 50;
            }
        }

        private int _height = 200;
        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        /// <value>The height.</value>
        public int Height
        {
            get { return _height; }
            set
            {
                _height = value;
                if (_height < 50) _height = 50;
            }
        }


        private Imaging.SDK.Elements.Fill _background = new Imaging.SDK.Elements.Fill();
        /// <summary>
        /// Gets or sets the background.
        /// </summary>
        /// <value>The background.</value>
        public Imaging.SDK.Elements.Fill Background
        {
            get { return _background; }
            set { _background = value; }
        }




        private TextRenderingHint _TextQuality = TextRenderingHint.SystemDefault;
        /// <summary>
        /// Gets or sets the text quality.
        /// </summary>
        /// <value>The text quality.</value>
        public TextRenderingHint TextQuality
        {
            get { return _TextQuality; }
            set { _TextQuality = value; }
        }

        private StringAlignment _TextAlignment = StringAlignment.Center;
        /// <summary>
        /// Gets or sets the text alignment.
        /// </summary>
        /// <value>The text alignment.</value>
        public StringAlignment TextAlignment
        {
            get { return _TextAlignment; }
            set { _TextAlignment = value; }
        }

        private Color _FontColor = Color.Black;
        /// <summary>
        /// Gets or sets the color of the font.
        /// </summary>
        /// <value>The color of the font.</value>
        public Color FontColor
        {
            get { return _FontColor; }
            set { _FontColor = value; }
        }

        private string _Text = "";
        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text.</value>
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        private bool _TextFadeEffect = false;
        /// <summary>
        /// Gets or sets a value indicating whether [text fade effect].
        /// </summary>
        /// <value><c>true</c> if [text fade effect]; otherwise, <c>false</c>.</value>
        public bool TextFadeEffect
        {
            get { return _TextFadeEffect; }
            set { _TextFadeEffect = value; }
        }

        private Font _Font = new Font("Courier New", 8.25f);
        /// <summary>
        /// Gets or sets the font.
        /// </summary>
        /// <value>The font.</value>
        public Font Font
        {
            get { return _Font; }
            set { _Font = value; }
        }

        /// <summary>
        /// Clones this instance
        /// </summary>
        /// <returns></returns>
        public Polaroid Clone()
        {
            Polaroid p = (Polaroid)this.MemberwiseClone();
            // MemberwiseClone shares reference members, so Font and Background are copied here.
            // ImagePadding is not copied, so the clone and the original share one padding object.
            p.Font = (Font)this.Font.Clone();
            p.Background = this.Background.Clone();
            return p;
        }

        /// <summary>
        /// Do a polaroid effect
        /// </summary>
        /// <param name="Image"></param>
        /// <returns>The processed image.</returns>
        public Bitmap DoAction(Bitmap Image)
        {
            Imaging.SDK.Elements.BackgroundElement Back = new
                Imaging.SDK.Elements.BackgroundElement();
            // The background is made 2*BorderWidth smaller than Width and Height before the border
            // is applied. For example, 200 with a border of 1 gives 198.
            Back.Width = _width - _borderwidth * 2;
            Back.Height = _height - _borderwidth * 2;
            // The background Fill is handed over by reference, not copied.
            Back.Background = this._background;
            Bitmap Canvas = Back.DoAction();
            Border Brd = new Border();
            Brd.Color = this._bordercolor;
            Brd.Width = _borderwidth;
            Brd.Radius = _roundness;
            Canvas = Brd.DoAction(Canvas);
            // Width left for the photo. With the defaults this is 200 - 20 - 0 - 2 = 178, and the
            // height passed below is 200 - 20 - 0 = 180.
            int w = _width - (_ImagePadding.Left +
                _ImagePadding.Right) - (_imageborderwidth * 2) - (BorderWidth * 2);
            Console.WriteLine("444:" + w);
            Image = Imaging.SDK.Actions.LL._Resize.Resize(
                Image, w,
                _height - (_ImagePadding.Top +
                _ImagePadding.Bottom) - (_imageborderwidth * 2),
                InterpolationMode.HighQualityBilinear);
            Brd = new Border();
            Brd.Color = this._imagebordercolor;
            Brd.Width = _imageborderwidth;
            Brd.Radius = _roundness;
            Image = Brd.DoAction(Image);
            // Image
            Graphics g = Graphics.FromImage(Canvas);
            // The photo is placed inside both the outer border and the left and top padding.
            g.DrawImageUnscaled(Image, _ImagePadding.Left + _borderwidth,
                 _ImagePadding.Top + _borderwidth);
            // Text label
            if (_Text != "")
            {
                Imaging.SDK.Elements.TextElement Te =
                    new Imaging.SDK.Elements.TextElement();
                Te.Text = _Text;
                Te.FontColor = _FontColor;
                Te.Font = _Font;
                Te.StrokeWidth = 0;
                Te.StrokeColor = Color.Red;
                Te.TextAlignment = _TextAlignment;

                Bitmap Txt = Te.DoAction();
                if (_TextFadeEffect)
                {
                    // Only the bottom-left corner moves, to 20 pixels below the text height. The
                    // other three corners match the text bounds.
                    Point[] points = new Point[] { new Point(0, 0),
                    new Point(Txt.Width, 00), new Point(Txt.Width, Txt.Height),
                        new Point(0, Txt.Height + 20) };
                    Txt = Imaging.SDK.Actions.LL._Transform.Transform(Txt,
                        points, true);

                }
                // Centres the caption vertically in the bottom padding band. For example, a
                // 200-pixel canvas, bottom padding 10 and text 14 high give y = 200 - 5 - 7 = 188.
                int y = Canvas.Height - _ImagePadding.Bottom / 2 - Txt.Height / 2;

                if (_TextAlignment == StringAlignment.Near)
                {
                    g.DrawImageUnscaled(Txt, _ImagePadding.Left,
                        y);

                }
                if (_TextAlignment == StringAlignment.Far)
                {
                    // Far aligns the caption's right edge with the photo's right edge, measured
                    // from the left padding.
                    g.DrawImageUnscaled(Txt, _ImagePadding.Left + Image.Width - Txt.Width,
                        y);
                }
                if (_TextAlignment == StringAlignment.Center)
                {
                    int x = Image.Width / 2;
                    // Centres the caption under the photo. For example, a photo 178 wide with text
                    // 60 wide and left padding 10 gives x = 89 - 30 + 10 = 69.
                    x = x - Txt.Width / 2 + _ImagePadding.Left;
                    g.DrawImageUnscaled(Txt, x, y);

                }

            }
            g.Dispose();
            return Canvas;
        }
    }
}
namespace Imaging.SDK.Actions
{
     
    public class Spotlight
    {
        

        private int _OriginalBrightness = -50;
        /// <summary>
        /// Gets or sets the original brightness.
        /// </summary>
        /// <value>The original brightness.</value>
        public int OriginalBrightness
        {
            get { return _OriginalBrightness; }
            set { _OriginalBrightness = value; }
        }

        private int _OverlayBrightness = 50;
        /// <summary>
        /// Gets or sets the overlay brightness.
        /// </summary>
        /// <value>The overlay brightness.</value>
        public int OverlayBrightness
        {
            get { return _OverlayBrightness; }
            set { _OverlayBrightness = value; }
        }

        private int _size = 50;
        /// <summary>
        /// Gets or sets the size.
        /// </summary>
        /// <value>The size.</value>
        public int Size
        {
            get { return _size; }
            set
            {
                // Spot size is kept within 5..500.
                _size = value;
                if (_size < 5) _size = 5;
                if (_size > 500) _size = 500;
            }
        }

        private int _x = 0;
        /// <summary>
        /// Gets or sets the X center.
        /// </summary>
        /// <value>The X.</value>
        public int X
        {
            get { return _x; }
            set { _x = value; }
        }

        private int _y = 0;
        /// <summary>
        /// Gets or sets the Y center.
        /// </summary>
        /// <value>The Y.</value>
        public int Y
        {
            get { return _y; }
            set { _y = value; }
        }


        public Spotlight Clone()
        {
            return (Spotlight)this.MemberwiseClone();
        }

        /// <summary>
        /// Spotlight
        /// </summary>
        /// <param name="Image"></param>
        /// <returns>The processed image.</returns>
        public Bitmap DoAction(Bitmap Image)
        {
            // The overlay is cloned before any brightness change, so both layers start from the
            // same pixels.
            Bitmap Overlay = (Bitmap)Image.Clone();
            Image = Imaging.SDK.Actions.LL._AdjustBrightness.AdjustBrightness(Image, _OriginalBrightness);
            Overlay = Imaging.SDK.Actions.LL._AdjustBrightness.AdjustBrightness(Overlay, _OverlayBrightness);
            // FeatherCircle takes the top-left of the spot, so the centre is shifted by half the
            // size. For example, X 100, Y 80 and Size 50 give (75, 55).
            Bitmap Mask = Imaging.SDK.Tools.MaskGenerator.FeatherCircle(Image.Width, Image.Height, _size, 500, new Point(_x - _size / 2, _y - _size / 2));
            Overlay = Imaging.SDK.Tools.MaskFunctions.Mask(Overlay, Mask, Image);
            return Overlay;
        }
    }
}
namespace Imaging.SDK
{
    /// <summary>
    /// Internal image helpers
    /// </summary>
    internal class SdkIntern
    {
        #region functions
        internal static void FreeImageMemory()
        {
            // Runs after each pixel operation. It forces a full collection and waits for
            // finalizers, which blocks the caller until both finish.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Will create a copy to avoid manipulating
        /// the original
        /// </summary>
        /// <param name="sourceImage"></param>
        /// <returns></returns>
        internal static Bitmap GetArgbCopy(Bitmap sourceImage)
        {
            Bitmap bmpNew = new Bitmap(sourceImage.Width, sourceImage.Height, PixelFormat.Format32bppArgb);

            using (Graphics graphics = Graphics.FromImage(bmpNew))
            {
                // Source and destination rectangles have the same pixel size, so the copy is drawn
                // 1:1 into a 32bpp ARGB bitmap whatever the source's resolution.
                graphics.DrawImage(sourceImage, new Rectangle(0, 0, bmpNew.Width, bmpNew.Height),
                    new Rectangle(0, 0, bmpNew.Width, bmpNew.Height), GraphicsUnit.Pixel);
                graphics.Flush();
            }

            return bmpNew;
        }

        internal unsafe static bool Conv3x3(Bitmap b, ConvMatrix m)
        {
            // Avoid divide by zero errors
            if (0 == m.Factor) return false;

            // Neighbours are read from this untouched clone while results go into b. This way
            // every output uses the original values, never ones already overwritten in this pass.
            Bitmap bSrc = (Bitmap)b.Clone();

            // GDI+ still lies to us - the return format is BGR, NOT RGB.
            BitmapData bmData = b.LockBits(new Rectangle(0, 0, b.Width, b.Height),
            ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            BitmapData bmSrc = bSrc.LockBits(new Rectangle(0, 0, bSrc.Width, bSrc.Height),
            ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            int stride = bmData.Stride;
            int stride2 = stride * 2;
            System.IntPtr Scan0 = bmData.Scan0;
            System.IntPtr SrcScan0 = bmSrc.Scan0;

            unsafe
            {
                byte* p = (byte*)(void*)Scan0;
                byte* pSrc = (byte*)(void*)SrcScan0;

                int nOffset = stride - b.Width * 4;
                // The loops cover Width-2 by Height-2 positions so that the three-row,
                // three-column window never reads past the locked buffer.
                int nWidth = b.Width - 2;
                int nHeight = b.Height - 2;
                int nPixel;

                for (int y = 0; y < nHeight; ++y)
                {
                    for (int x = 0; x < nWidth; ++x)
                    {
                        // The weighted sum is integer-divided by Factor, then Offset is added,
                        // then the result is clamped to 0..255. For example, a sum of 900 with
                        // Factor 9 and Offset 0 gives 100.
                        nPixel = ((((pSrc[2] * m.TopLeft) + (pSrc[5] * m.TopMid) + (pSrc[8] * m.TopRight) +
                            (pSrc[2 + stride] * m.MidLeft) + (pSrc[5 + stride] * m.Pixel) + (pSrc[8 + stride] * m.MidRight) +
                            (pSrc[2 + stride2] * m.BottomLeft) + (pSrc[5 + stride2] * m.BottomMid) + (pSrc[8 + stride2] * m.BottomRight))
                            / m.Factor) + m.Offset);

                        if (nPixel < 0) nPixel = 0;
                        if (nPixel > 255) nPixel = 255;

                        p[5 + stride] = (byte)nPixel;

                        nPixel = ((((pSrc[1] * m.TopLeft) + (pSrc[4] * m.TopMid) + (pSrc[7] * m.TopRight) +
                            (pSrc[1 + stride] * m.MidLeft) + (pSrc[4 + stride] * m.Pixel) + (pSrc[7 + stride] * m.MidRight) +
                            (pSrc[1 + stride2] * m.BottomLeft) + (pSrc[4 + stride2] * m.BottomMid) + (pSrc[7 + stride2] * m.BottomRight))
                            / m.Factor) + m.Offset);

                        if (nPixel < 0) nPixel = 0;
                        if (nPixel > 255) nPixel = 255;

                        p[4 + stride] = (byte)nPixel;

                        nPixel = ((((pSrc[0] * m.TopLeft) + (pSrc[3] * m.TopMid) + (pSrc[6] * m.TopRight) +
                            (pSrc[0 + stride] * m.MidLeft) + (pSrc[3 + stride] * m.Pixel) + (pSrc[6 + stride] * m.MidRight) +
                            (pSrc[0 + stride2] * m.BottomLeft) + (pSrc[3 + stride2] * m.BottomMid) + (pSrc[6 + stride2] * m.BottomRight))
                            / m.Factor) + m.Offset);

                        if (nPixel < 0) nPixel = 0;
                        if (nPixel > 255) nPixel = 255;

                        p[3 + stride] = (byte)nPixel;

                        p += 4;
                        pSrc += 4;
                    }
                    p += nOffset;
                    pSrc += nOffset;
                }
            }

            b.UnlockBits(bmData);
            bSrc.UnlockBits(bmSrc);

            return true;
        }



        internal static double[] CreateKernel(int gaussianWidth, int blurDiam)
        {
            double[] krnl = new double[gaussianWidth];

            // create filter krnl
            double sigma = gaussianWidth;
            double muu = sigma / 255;

            for (int i = 0, j = blurDiam + 1; i < j; i++)
            {
                // Each step writes position i and its mirror gaussianWidth - 1 - i, so the kernel
                // is symmetric. The last step, i = blurDiam, lands both writes on the centre tap.
                krnl[gaussianWidth - 1 - i] = krnl[i]
                    = Math.Sqrt(Math.Sin(((i + 1) * (Math.PI / 2) - muu) / sigma)) * 255;
            }

            return krnl;
        }



        internal static void GaussianBlur(int width, int height, double radius,
            ref byte[] src, ref byte[] dst)
        {
            // the width of the Gaussian kernel
            int blurDiam = (int)Math.Pow(radius, 2);
            // blurDiam is the squared radius, truncated, and the kernel reaches blurDiam pixels on
            // each side of the centre. For example, 3.0 gives blurDiam 9 and 19 taps, 2.0 gives 4
            // and 9 taps, and anything below 1.0 gives 0 and a single tap.
            int gaussianWidth = blurDiam * 2 + 1;

            // the krnl/scale for bluring
            double[] krnl = CreateKernel(gaussianWidth, blurDiam);

            double scale = 0;
            for (int i = 0; i < gaussianWidth; i++)
            {
                scale += krnl[i];
            }

            // Dividing by the sum makes the weights add up to 1, so a flat area keeps its level.
            // For example, weights 2, 4, 2 become 0.25, 0.5, 0.25.
            for (int i = 0; i < gaussianWidth; i++)
            {
                krnl[i] = krnl[i] / scale;
            }

            double[] tmp = new double[src.Length];

            int y = 0;
            int x;
            int xOffset, offset;

            while (y < height)
            {
                x = 0;

                while (x < width)
                {
                    // Pixel index within a buffer of width*height pixels at 4 bytes each. Rows are
                    // assumed packed with no padding, so byte (offset << 2) + c is channel c of
                    // that pixel.
                    offset = y * width + x;

                    int dOff;

                    for (int i = 0; i < gaussianWidth; i++)
                    {
                        xOffset = i - blurDiam;
                        dOff = offset + xOffset;

                        // outside the bounds, clamp to the edge pixel
                        // inside the image
                        if (x + xOffset <= 0 || x + xOffset >= width)
                        {
                            // A tap outside the row reuses the current pixel's own value rather
                            // than a neighbour. Because the test uses <= 0, a tap landing on
                            // column 0 counts as outside too.
                            dOff = offset;
                        }

                        // generating for original image
                        tmp[(offset << 2) + 3] = (tmp[(offset << 2) + 3]
                            + src[(dOff << 2) + 3] * krnl[i]);
                        // tmp starts as all zeros and gathers the weighted taps of the horizontal
                        // pass. The partial sums are kept as doubles.
                        tmp[(offset << 2) + 2] = (tmp[(offset << 2) + 2]
                            + src[(dOff << 2) + 2] * krnl[i]);
                        tmp[(offset << 2) + 1] = (tmp[(offset << 2) + 1]
                            + src[(dOff << 2) + 1] * krnl[i]);
                        tmp[(offset << 2) + 0] = (tmp[offset << 2]
                            + src[dOff << 2] * krnl[i]);
                    }

                    x++;
                }

                y++;
            }

            x = 0;

            // The second pass runs down each column. It reads the horizontal result from tmp, so
            // it has to run after the first pass has filled tmp completely.
            while (x < width)
            {
                y = 0;

                while (y < height)
                {
                    offset = y * width + x;
                    double s3 = 0, s2 = 0, s1 = 0, s0 = 0;

                    int dOff;

                    for (int i = 0; i < gaussianWidth; i++)
                    {
                        xOffset = i - blurDiam;
                        // Stepping by xOffset * width moves whole rows, so this pass blurs
                        // vertically.
                        dOff = offset + xOffset * width;

                        // The same edge rule applies by row: a tap at row 0 or outside the image
                        // reuses the current pixel.
                        if (y + xOffset <= 0 || y + xOffset >= height)
                        {
                            dOff = offset;
                        }

                        s3 += tmp[(dOff << 2) + 3] * krnl[i];
                        s2 += tmp[(dOff << 2) + 2] * krnl[i];
                        s1 += tmp[(dOff << 2) + 1] * krnl[i];
                        s0 += tmp[dOff << 2] * krnl[i];
                    }
                    dst[(offset << 2) + 3] = (byte)Math.Min(255.0, s3 + 0.5);
                    dst[(offset << 2) + 2] = (byte)Math.Min(255.0, s2 + 0.5);
                    dst[(offset << 2) + 1] = (byte)Math.Min(255.0, s1 + 0.5);
                    dst[offset << 2] = (byte)Math.Min(255.0, s0 + 0.5);
                    
                    y++;
                }

                x++;
            }
        }
        #endregion
    }
}
