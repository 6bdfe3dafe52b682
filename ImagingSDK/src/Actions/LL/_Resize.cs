/*
 * Size arithmetic and resampling for resizing. The orientation tests and CalculateResizeToFit feed
 * DoAspectRation, which adjusts a requested size to keep the image's proportions by width, by
 * height, or by fitting inside a box. Resize then draws the source into a new bitmap of that size
 * with the given interpolation.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Imaging.SDK.Actions.LL
{
    public static class _Resize
    {
        public static bool isSquare(Size Image)
        {
            return (Image.Width == Image.Height);
        }

        public static bool isLandscape(Size Image)
        {
            return (Image.Width > Image.Height);
        }

        public static bool isPortrait(Size Image)
        {
            return (Image.Width < Image.Height);
        }

        public static Size CalculateResizeToFit(Size imageSize, Size boxSize)
        {
            // Example: 400x200 into a 100x100 box gives scales 0.25 and 0.5; the smaller one wins,
            // so the result is 100x50, with both sides rounded.
            var widthScale = (double)boxSize.Width / imageSize.Width;
            var heightScale = (double)boxSize.Height / imageSize.Height;
            var scale = Math.Min(widthScale, heightScale);

            return new Size((int)Math.Round(imageSize.Width * scale), (int)Math.Round(imageSize.Height * scale));
        }

        public static Size DoAspectRation(Size Image, Size newSize, AspectRatio AspectRatio)
        {
            float scale = 0;
            // Width-based example: 400x200 with a requested width of 100 gives height 200 * 100 /
            // 400 = 50 in integer math, so any fraction is truncated. Any mode other than the
            // three checked returns newSize unchanged.
            if (AspectRatio == AspectRatio.WidthBased)
            {
                if (isSquare(Image)) newSize.Height = newSize.Width;
                newSize.Height = (Image.Height * newSize.Width) / Image.Width;
            }
            if (AspectRatio == AspectRatio.HeightBased)
            {
                if (isSquare(Image)) newSize.Width = newSize.Height;
                newSize.Width = (Image.Width * newSize.Height) / Image.Height;
            }

            if (AspectRatio == AspectRatio.Fit)
            {
                // Fit ignores the mode-specific math above and takes both sides from
                // CalculateResizeToFit.
                newSize = CalculateResizeToFit(Image, newSize);
            }
            return newSize;
        }
        public static Bitmap Resize(Bitmap Image, int Width, int Height, InterpolationMode InterpolationMode)
        {
            return Resize(Image, new Size(Width, Height), InterpolationMode);
        }

        public static Bitmap Resize(Bitmap Image, Size Size, InterpolationMode InterpolationMode)
        {
            // A size outside 1-5000 on either side throws instead of being clamped.
            if (Size.Width < 1 || Size.Height < 1 || Size.Width > 5000 || Size.Height > 5000)
                throw new ArgumentOutOfRangeException("width(" + Size.Width + ") or height(" + Size.Height + ") must be in range 1 - 5000");

            var destRect = new Rectangle(0, 0, Size.Width, Size.Height);
            var destImage = new Bitmap(Size.Width, Size.Height);
            // Keeps the source DPI on the result, where it has one (bitmaps made in memory on Mono have 0).
            if (Image.HorizontalResolution > 0) destImage.SetResolution(Image.HorizontalResolution, Image.VerticalResolution);

            using (var graphics = Graphics.FromImage(destImage))
            {
                // SourceCopy writes source pixels, alpha included, without blending them onto the
                // empty target.
                graphics.CompositingMode = CompositingMode.SourceCopy;
                graphics.CompositingQuality = CompositingQuality.HighQuality;
                graphics.InterpolationMode = InterpolationMode;
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

                using (var wrapMode = new ImageAttributes())
                {
                    // Mirrored tiling lets the filter sample beyond the source edge from mirrored
                    // pixels, which avoids a dark or transparent fringe along the borders.
                    wrapMode.SetWrapMode(WrapMode.TileFlipXY);
                    graphics.DrawImage(Image, destRect, 0, 0, Image.Width, Image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }
            SdkIntern.FreeImageMemory();
            return destImage;
        }
    }
}
