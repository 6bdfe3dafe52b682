using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Imaging.SDK.Actions.LL
{
    public static class _AdjustColor
    {
        public static unsafe Bitmap AdjustColor(Bitmap Image,int Red, int Green, int Blue)
        {
            Red = Imaging.SDK.Tools.GenericFunctions.CorrectRange(Red, -255, 255);
            Green = Imaging.SDK.Tools.GenericFunctions.CorrectRange(Green, -255, 255);
            Blue = Imaging.SDK.Tools.GenericFunctions.CorrectRange(Blue, -255, 255);
            Bitmap tmp = (Bitmap)Image.Clone();
        

                BitmapData tmpData = Image.LockBits(new Rectangle(0, 0, Image.Width, Image.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
                BitmapData tmpData2 = tmp.LockBits(new Rectangle(0, 0, Image.Width, Image.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);


                int stride = tmpData.Stride;

                IntPtr Scan0 = tmpData.Scan0;
                IntPtr Scan02 = tmpData2.Scan0;

                Byte* p = (byte*)(void*)Scan0;
                Byte* p2 = (byte*)(void*)Scan02;

                int nOffset = stride - Image.Width * 4;

                int nPixel;
                for (int y = 0; y < Image.Height; ++y)
                {
                    for (int x = 0; x < Image.Width; ++x)
                    {
                        nPixel = *(p + 2) + Red;
                        nPixel = Math.Max(nPixel, 0);
                        *(p2 + 2) = (byte)Math.Min(255, nPixel);
                        
                        nPixel = *(p + 1) + Green;
                        nPixel = Math.Max(nPixel, 0);
                        *(p2 + 1) = (byte)Math.Min(255, nPixel);
                        
                        nPixel = *(p + 0) + Blue;
                        nPixel = Math.Max(nPixel, 0);
                        *(p2 + 0) = (byte)Math.Min(255, nPixel);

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
