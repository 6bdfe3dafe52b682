using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Imaging.SDK.Tools;

namespace Imaging.SDK.Actions.LL
{
    public static class _AdjustSaturation
    {
        public static unsafe Bitmap AdjustSaturation(Bitmap Image,int Saturation)
        {   
            float Multi = Saturation+256;
            Multi /= 256; 
            BitmapData ImageData = Image.LockBits(new Rectangle(0, 0, Image.Width, Image.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            Int32 ImageStride = ImageData.Stride;
            IntPtr ImageScan0 = ImageData.Scan0;

            Byte* Pdata = (Byte*)(void*)ImageScan0; 
             
            int ImageOffset = ImageStride - Image.Width * 4;
            for (int y = 0; y < Image.Height; ++y){
                for (int x = 0; x < Image.Width; ++x){
                    if (*(Pdata + 3) > 1){
                        ColorTools.HSL HLS = ColorTools.HSL.FromRGB(*(Pdata + 2), *(Pdata + 1), *Pdata);
                        HLS.Saturation *= Multi;
                        Color RGB = HLS.RGB;
                        *(Pdata + 0) = RGB.B;
                        *(Pdata + 1) = RGB.G;
                        *(Pdata + 2) = RGB.R;
                    }
                    Pdata += 4;
                }
                Pdata += ImageOffset;
            }
            Image.UnlockBits(ImageData);
            SdkIntern.FreeImageMemory();
            return (Bitmap)Image.Clone();
        }
    }
}
