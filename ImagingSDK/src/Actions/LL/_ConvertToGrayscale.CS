using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Imaging.SDK.Actions.LL
{
    public static class _ConvertToGrayscale
    {
        public static unsafe Bitmap ConvertToGrayscale(Bitmap Image)
        {
            Bitmap tmp = (Bitmap)Image.Clone();
            BitmapData tmpData = Image.LockBits(new Rectangle(0, 0, Image.Width, Image.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            BitmapData tmpData2 = tmp.LockBits(new Rectangle(0, 0, Image.Width, Image.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);


            int stride = tmpData.Stride;

            IntPtr Scan0 = tmpData.Scan0;
            IntPtr Scan02 = tmpData2.Scan0;

            Byte* p = (byte*)(void*)Scan0;
            Byte* p2 = (byte*)(void*)Scan02;

            int nOffset = stride - Image.Width * 4;

            byte red, green, blue,alpha;

            for (int y = 0; y < Image.Height; ++y)
            {
                for (int x = 0; x < Image.Width; ++x)
                {
                    alpha = *(p + 3);
                    blue = *(p + 0);
                    green = *(p + 1);
                    red = *(p + 2);
                    *(p2 + 3) = *(p + 3);
                    if (alpha > 1)
                    {
                        *(p2 + 2) = *(p2 + 1) = *p2 = (byte)(.299 * red + .587 * green + .114 * blue);
                    }

                    p += 4;
                    p2 += 4;
                }
                p += nOffset;
                p2 += nOffset;
            }


            tmp.UnlockBits(tmpData2);
            Image.UnlockBits(tmpData);
            SdkIntern.FreeImageMemory();
            return tmp;
        }

       }
}
