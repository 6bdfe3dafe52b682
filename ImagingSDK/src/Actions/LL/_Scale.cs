/*
 * Resizes a bitmap by a percentage on each axis, with the same drawing settings as _Resize.Resize
 * but without its size limits.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace Imaging.SDK.Actions.LL
{
    public static class _Scale
    {
        public static Bitmap Scale(Bitmap Image, int WidthPercent, int HeightPercent, InterpolationMode InterpolationMode)
        {
            // Example: a 250 px width at 40 percent gives 2.5 * 40 = 100; the int cast below
            // truncates any fraction. A result of 0 px makes the Bitmap constructor throw
            // ArgumentException.
            double newWidth = (Image.Width / 100.0) * WidthPercent;
            double newHeight = (Image.Height / 100.0) * HeightPercent;

            var destRect = new Rectangle(0, 0, (int)newWidth, (int)newHeight);
            var destImage = new Bitmap(destRect.Width, destRect.Height);
            if (Image.HorizontalResolution > 0) destImage.SetResolution(Image.HorizontalResolution, Image.VerticalResolution);

            using (var graphics = Graphics.FromImage(destImage))
            {
                // SourceCopy and the TileFlipXY wrap mode below keep alpha unblended and keep edge
                // pixels from picking up transparent samples during filtering.
                graphics.CompositingMode = CompositingMode.SourceCopy;
                graphics.CompositingQuality = CompositingQuality.HighQuality;
                graphics.InterpolationMode = InterpolationMode;
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

                using (var wrapMode = new ImageAttributes())
                {
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    graphics.DrawImage(Image, destRect, 0, 0, Image.Width, Image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }
            SdkIntern.FreeImageMemory();
            return destImage;
        }
    }
}
