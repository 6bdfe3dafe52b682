using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace Utilities
{
    /// <summary>
    /// Image helpers: cut out, resize, save by file extension, and images to and from the Base64
    /// text in which the data classes keep them.
    /// </summary>
    public static class Graphic
    {
        /// <summary>
        /// A new bitmap of the given part of the image. Parts outside the image stay transparent.
        /// </summary>
        public static Image CropImage(Image img, Rectangle rect)
        {
            Bitmap bmp = new Bitmap(rect.Width, rect.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.DrawImage(img, new Rectangle(0, 0, rect.Width, rect.Height), rect, GraphicsUnit.Pixel);
            }
            return bmp;
        }

        public static Bitmap ResizeImage(Image img, Size size)
        {
            return new Bitmap(img, size);
        }

        /// <summary>
        /// Like ResizeImage, with high quality bicubic scaling for previews.
        /// </summary>
        public static Bitmap HqResizeImage(Image img, Size size)
        {
            Bitmap bmp = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.DrawImage(img, new Rectangle(0, 0, size.Width, size.Height));
            }
            return bmp;
        }

        /// <summary>
        /// The format follows the extension: .jpg/.jpeg, .gif, .bmp, anything else PNG.
        /// </summary>
        public static void SaveImage(string file, Image img)
        {
            string ext = Path.GetExtension(file).ToLowerInvariant();
            ImageFormat format = ImageFormat.Png;
            if (ext == ".jpg" || ext == ".jpeg") format = ImageFormat.Jpeg;
            if (ext == ".gif") format = ImageFormat.Gif;
            if (ext == ".bmp") format = ImageFormat.Bmp;
            // Through a file stream, so the path is taken like every other file path of the program.
            using (FileStream fs = File.Create(file)) img.Save(fs, format);
        }

        /// <summary>
        /// The image as PNG in Base64 text.
        /// </summary>
        public static string GetStringFromImage(Image img)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                img.Save(ms, ImageFormat.Png);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// The image of Base64 text as GetStringFromImage writes it. The stream stays with the
        /// image, which needs it open while it lives.
        /// </summary>
        public static Image GetImageFromString(string data)
        {
            return Image.FromStream(new MemoryStream(Convert.FromBase64String(data)));
        }
    }
}
