/*
 * Rectangle helpers for cropping: trimming a crop area to the image, computing a centered
 * position, and cutting the area out of a copy of the bitmap.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;

namespace Imaging.SDK.Actions.LL
{
    public static class _Crop
    {
        public static Rectangle CheckBoundaries(Size ImageSize, Rectangle CropArea)
        {
            // Only the right and bottom edges are checked. Example: image width 100, Left 80,
            // Width 50 gives 130 > 100, so Width becomes 100 - 80 - 1 = 19; an area ending exactly
            // at 100 is left unchanged.
            if (CropArea.Left + CropArea.Width > ImageSize.Width)
                CropArea.Width = ImageSize.Width - CropArea.Left - 1;
            if (CropArea.Top + CropArea.Height > ImageSize.Height)
                CropArea.Height = ImageSize.Height - CropArea.Top - 1;
            return CropArea;
        }

        public static Rectangle PerformCenter(Size ImageSize, Rectangle CropArea, CenterModes CenterMode)
        {
            // Keeps the crop area's size and replaces only its location with the centered point.
            Rectangle resultRect = new Rectangle()
            {
                Location = PerformCenter(ImageSize, CropArea.Size,  CenterMode),
                Width = CropArea.Width,
                Height = CropArea.Height
            };
            return resultRect;
        }

        public static Point PerformCenter(Size ImageSize, Size Size, CenterModes CenterMode)
        {
            Point result = new Point();

            // Any mode other than the three checked leaves (0, 0), and an axis that is not
            // centered stays 0. Example: image 200x100 and size 50x50 with Both gives (75, 25); a
            // size larger than the image gives negative values.
            if (CenterMode == CenterModes.Both)
            {
                result.X = (ImageSize.Width - Size.Width) / 2;
                result.Y = (ImageSize.Height - Size.Height) / 2;
            }
            if (CenterMode == CenterModes.Horizontal)
            {
                result.X = (ImageSize.Width - Size.Width) / 2;
            }
            if (CenterMode == CenterModes.Vertical)
            {
                result.Y = (ImageSize.Height - Size.Height) / 2;
            }
            return result;
        }

        public static Bitmap Crop(Bitmap Image, Rectangle CropArea)
        {
            Bitmap copy = new Bitmap(Image);
            // Bitmap.Clone throws OutOfMemoryException when CropArea is not inside the image.
            Bitmap result = copy.Clone(CropArea, copy.PixelFormat);
            SdkIntern.FreeImageMemory();
            return result;
        }
    }
}
