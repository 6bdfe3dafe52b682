/*
 * Produces a contrast-adjusted copy of a bitmap by scaling each colour channel's distance from mid
 * grey. The contrast is clamped to -100..100 and turned into a squared gain. The source and a
 * clone are then locked as 32-bit ARGB and walked in step, with results written into the clone.
 * The clone is returned after both bitmaps are unlocked.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Imaging.SDK.Tools;

namespace Imaging.SDK.Actions.LL
{
    /// <summary>
    /// Adjusts the contrast of an bitmap.
    /// </summary>
    public static class _AdjustContrast
    {
        /// <summary>
        /// Adjusts the contrast of the specified image.
        /// </summary>
        /// <param name="Image">The image.</param>
        /// <param name="Contrast">The amount of contrast adjustment, can be between -100 and 100.</param>
        public static unsafe Bitmap AdjustContrast(Bitmap Image, int Contrast)
        {
            Bitmap b = (Bitmap)Image.Clone();

            // Contrast = min(max(-100, value), 100)
            Contrast = GenericFunctions.CorrectRange(Contrast, -100, 100);
            // After clamping the value fits in an sbyte, so this conversion cannot overflow.
            sbyte contrastSbyte = Convert.ToSByte(Contrast);
            
            int red = 0;
            int green = 0;
            int blue = 0;
            int alpha = 0;

            double pixel = 0, contrastLevel = 0;

            // The gain is ((100 + Contrast) / 100) squared. So 50 gives 2.25 and 0 gives 1, while
            // -100 gives 0, which maps every visible channel to 127.5 and then to 127.
            contrastLevel = (100.0 + contrastSbyte) / 100.0;
            contrastLevel *= contrastLevel;

            BitmapData bmData = Image.LockBits(new Rectangle(0, 0, Image.Width, Image.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            BitmapData bmData2 = b.LockBits(new Rectangle(0, 0, Image.Width, Image.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            int stride = bmData.Stride;
            IntPtr Scan0 = bmData.Scan0;
            IntPtr Scan02 = bmData2.Scan0;

            byte* p = (byte*)(void*)Scan0;
            byte* p2 = (byte*)(void*)Scan02;

            // Row padding is taken from the source's stride and used to step both pointers to the
            // next row.
            int nOffset = stride - Image.Width * 4;

            for (int y = 0; y < Image.Height; ++y)
            {
                for (int x = 0; x < Image.Width; ++x)
                {
                    blue = p[0];
                    green = p[1];
                    red = p[2];
                    alpha = p[3];
                    // Alpha is always copied. The colour channels of pixels with alpha 0 or 1 stay
                    // as the clone already holds them.
                    p2[3] = p[3];

                    // Do not modify totally transparent pixels.
                    if (alpha > 1)
                    {
                        // Red Calculation
                        pixel = ((double)red) / 255.0;
                        // Centring the normalised channel on zero lets the gain push it away from
                        // or toward mid grey. For red 200 and gain 2.25, (0.784 - 0.5) * 2.25 +
                        // 0.5 is about 1.139, and times 255 that is about 290, which is clamped to
                        // 255.
                        pixel -= 0.5;
                        pixel *= contrastLevel;
                        pixel += 0.5;
                        pixel *= 255;
                        if (pixel < 0) pixel = 0;
                        if (pixel > 255) pixel = 255;
                        // The cast drops the fractional part instead of rounding.
                        p2[2] = (byte)pixel;
                        
                        // Green Calculation
                        pixel = ((double)green) / 255.0;
                        pixel -= 0.5;
                        pixel *= contrastLevel;
                        pixel += 0.5;
                        pixel *= 255;
                        if (pixel < 0) pixel = 0;
                        if (pixel > 255) pixel = 255;
                        p2[1] = (byte)pixel;
                        
                        // Blue Calculation
                        pixel = ((double)blue) / 255.0;
                        pixel -= 0.5;
                        pixel *= contrastLevel;
                        pixel += 0.5;
                        pixel *= 255;
                        if (pixel < 0) pixel = 0;
                        if (pixel > 255) pixel = 255;
                        // Blue goes to index 0 because the locked layout stores channels as blue,
                        // green, red, alpha.
                        p2[0] = (byte)pixel;
                    }

                    p += 4;
                    p2 += 4;

                }
                p += nOffset;
                p2 += nOffset;
            }

            b.UnlockBits(bmData2);
            Image.UnlockBits(bmData);

            SdkIntern.FreeImageMemory();

            return b;
        }
       
    }
}
