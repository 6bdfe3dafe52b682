using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Imaging.SDK.Tools;

namespace Imaging.SDK.Actions.LL
{
    public static class _AdjustHue
    {

        public static unsafe Bitmap AdjustHue(Bitmap Image,int Angle)
        {
            int width = Image.Width;
            int height = Image.Height;
            float Degrees = Angle;

            System.Console.WriteLine(Degrees.ToString());
            Rectangle rect = new Rectangle(0, 0, width, height);

            Bitmap newBitmap = new Bitmap(width, height, Image.PixelFormat);

            BitmapData bitmapData = Image.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            BitmapData newBitmapData = newBitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            int offset = (bitmapData.Stride - width * 4);

            byte* src = (byte*)(void*)bitmapData.Scan0;
            byte* dst = (byte*)(void*)newBitmapData.Scan0;

            for (int y = 0; y < height; ++y)
            {
                for (int x = 0; x < width; ++x)
                {
                    ColorTools.HSL hsl = ColorTools.HSL.FromRGB(*(src + 2), *(src + 1), *src);
                    hsl.Hue += Degrees;

                    Color rgb = hsl.RGB;
                    *(dst + 0) = rgb.B;
                    *(dst + 1) = rgb.G;
                    *(dst + 2) = rgb.R;
                    *(dst + 3) = *(src + 3);

                    src += 4;
                    dst += 4;
                }
                dst += offset;
                src += offset;
            }

            Image.UnlockBits(bitmapData);
            newBitmap.UnlockBits(newBitmapData);
            SdkIntern.FreeImageMemory();
            return newBitmap;
        }
    }
}
