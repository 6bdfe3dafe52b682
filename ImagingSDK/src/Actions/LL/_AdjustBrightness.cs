/*
 * Produces a brightened or darkened copy of a bitmap by adding one signed offset to each colour
 * channel of every visible pixel. The source is cloned, and both bitmaps are locked as 32-bit
 * ARGB. Two pointers then walk them in step, reading from the source and writing into the clone.
 * Both bitmaps are unlocked before the clone is returned, and the source's pixels are never
 * written.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Imaging.SDK.Actions.LL
{
    /// <summary>
    /// Adjusts the brightness of an image.
    /// </summary>
    public static class _AdjustBrightness
    {
        /// <summary>
        /// Adjusts the brightness of the specified image.
        /// </summary>
        /// <param name="Image">The image.</param>
        /// <param name="Brightness">The amount of brightness adjustment.</param>
        public static unsafe Bitmap AdjustBrightness(Bitmap Image, int Brightness)
        {
            // The clone starts with the source's pixels, so any channel the loop skips keeps its
            // original value in the result.
            Bitmap b = (Bitmap)Image.Clone();

            // GDI+ still lies to us - the return format is BGR, NOT RGB.
            BitmapData bmData = Image.LockBits(new Rectangle(0, 0, Image.Width, Image.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            // Both locks use 32bppArgb, so each pixel is four bytes in blue, green, red, alpha
            // order, which is what the indices p[0] to p[3] rely on.
            BitmapData bmData2 = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            int stride = bmData.Stride;
            IntPtr Scan0 = bmData.Scan0;
            IntPtr Scan02 = bmData2.Scan0;

            int nVal = 0;

            byte* p = (byte*)(void*)Scan0;
            byte* p2 = (byte*)(void*)Scan02;

            // These are the bytes between the end of one row's pixel data and the start of the
            // next. They are computed from the source's stride and used to advance both pointers.
            int nOffset2 = stride - Image.Width * 4;

            for (int y = 0; y < Image.Height; ++y)
            {
                for (int x = 0; x < Image.Width; ++x)
                {
                    p2[3] = p[3];

                    // Do not modify totally transparent pixels.
                    if (p[3] > 1)
                    {
                        // blue
                        nVal = p[0] + Brightness;

                        // Clamping keeps the sum inside a byte: a channel of 250 with Brightness
                        // 20 gives 270, which is stored as 255, and a channel of 10 with
                        // Brightness -20 gives -10, which is stored as 0.
                        if (nVal < 0) nVal = 0;
                        if (nVal > 255) nVal = 255;

                        p2[0] = (byte)nVal; 

                        // green
                        nVal = p[1] + Brightness;
                        if (nVal < 0) nVal = 0;
                        if (nVal > 255) nVal = 255;

                        p2[1] = (byte)nVal; 

                        // red
                        nVal = p[2] + Brightness;

                        if (nVal < 0) nVal = 0;
                        if (nVal > 255) nVal = 255;
                        p2[2] = (byte)nVal; 
                    }

                    p += 4;
                    p2 += 4;
                    
                }
                p += nOffset2;
                p2 += nOffset2;
            }

            b.UnlockBits(bmData2);
            Image.UnlockBits(bmData);

            SdkIntern.FreeImageMemory();

            return b;
        }
    }
}
