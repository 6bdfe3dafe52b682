/*
 * These methods build a bitmap that keeps the colour bytes of a source image but takes its alpha
 * from the red byte of a mask, lowered wherever the source itself is transparent. The two
 * overloads with extra arguments then paint that masked result over a background, either a solid
 * colour or a second bitmap, through Merge. Every bitmap is locked as 32bppArgb using a rectangle
 * the size of the source. The mask must therefore be at least as wide and tall as the source, and
 * the output always has the source's size.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace Imaging.SDK.Tools
{
    /// <summary>
    /// Klasse zum Erstellen einer Maske
    /// </summary>
    public class MaskFunctions
    {
        /// <summary>
        /// Fügt zwei Bilder zusammen
        /// </summary>
        /// <param name="b"></param>
        /// <param name="d"></param>
        /// <returns></returns>
        private static Bitmap Merge(Bitmap b, Bitmap d)
        {
            // Merge paints b first and then d over it, both at the origin, onto a new bitmap sized
            // like b; where d is transparent, b shows through.
            Bitmap bout = new Bitmap(b.Width, b.Height, PixelFormat.Format32bppArgb);
            Graphics g = Graphics.FromImage(bout);
            g.DrawImageUnscaled(b, new Point());

            g.DrawImageUnscaled(d, new Point());

            return bout;
        }
        /// <summary>
        /// Erstellt eine Bildmaske
        /// </summary>
        /// <param name="b">Bitmap zu der die Maske hindurch gesetzt werden soll</param>
        /// <param name="mask">Bitmap das als Maske genutzt werden soll</param>
        /// <returns>Gibt das endgültige Bitmap zurück</returns>
        public static unsafe Bitmap Mask(Bitmap b, Bitmap mask)
        {
            Bitmap bout = new Bitmap(b.Width, b.Height, PixelFormat.Format32bppArgb);

            Rectangle h = new Rectangle(0, 0, b.Width, b.Height);

            // Locking as Format32bppArgb gives each pixel four bytes in B, G, R, A order, which is
            // why the loops index 4*x through 4*x+3.
            System.Drawing.Imaging.BitmapData BitmapData = b.LockBits(h,
            System.Drawing.Imaging.ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            System.Drawing.Imaging.BitmapData BitmapDataMask = mask.LockBits(h,
            System.Drawing.Imaging.ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            System.Drawing.Imaging.BitmapData BitmapDataOut = bout.LockBits(h,
            System.Drawing.Imaging.ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);

            int col;

            int Height = b.Height;
            int Width = b.Width;


            for (int y = 0; y < Height; y++)
            {
                // Each row starts at Scan0 plus y times that bitmap's own Stride, so any row
                // padding is skipped for each of the three buffers independently.
                byte* ImagePixelRow = (byte*)BitmapData.Scan0 + y * BitmapData.Stride;
                byte* BitmapDataOutRow = (byte*)BitmapDataOut.Scan0 + y * BitmapDataOut.Stride;
                byte* MaskRow = (byte*)BitmapDataMask.Scan0 + y * BitmapDataMask.Stride;

                for (int x = 0; x < Width; x++)
                {
                    BitmapDataOutRow[4 * x] = ImagePixelRow[4 * x];
                    BitmapDataOutRow[4 * x + 1] = ImagePixelRow[4 * x + 1];
                    BitmapDataOutRow[4 * x + 2] = ImagePixelRow[4 * x + 2];

                    // Only the mask's red byte (offset 2) is read; in a grey mask R, G and B are
                    // equal, so it serves as the opacity value.
                    col = MaskRow[4 * x + 2];

                    // A fully opaque source keeps the mask value as is; otherwise the source's
                    // missing opacity is subtracted. For example, mask 200 with source alpha 100
                    // gives 200 - 155 = 45, while mask 100 with alpha 100 gives -55, clamped to 0.
                    if (!(ImagePixelRow[4 * x + 3] >= 255))
                    {
                        col = col - (255 - ImagePixelRow[4 * x + 3]);
                        if (col < 0)
                        {
                            col = 0;
                        }
                    }

                    BitmapDataOutRow[4 * x + 3] = (byte)col;

                }

            }

            // All three bitmaps must be unlocked before the output can be drawn or returned, and
            // before the inputs can be used again.
            b.UnlockBits(BitmapData);
            bout.UnlockBits(BitmapDataOut);
            mask.UnlockBits(BitmapDataMask);

            SdkIntern.FreeImageMemory();

            return bout;
        }
        /// <summary>
        /// Erstellt ein Bild mit einer Maske und hinerlegter Fläche
        /// </summary>
        /// <param name="b">Bitmap auf dem die maske liegen soll</param>
        /// <param name="mask">Das Maken-Bitmap</param>
        /// <param name="col">Die Farbe hinter der Maske</param>
        /// <returns></returns>
        public static unsafe Bitmap Mask(Bitmap b, Bitmap mask, Color col)
        {
            // _image is the solid background filled with col, while _backImage receives the masked
            // pixels computed below.
            Bitmap _backImage = new Bitmap(b.Width, b.Height, PixelFormat.Format32bppArgb);
            Bitmap _image = new Bitmap(b.Width, b.Height, PixelFormat.Format32bppArgb);

            Graphics g = Graphics.FromImage(_image);
            g.Clear(col);

            Rectangle h = new Rectangle(0, 0, b.Width, b.Height);

            System.Drawing.Imaging.BitmapData BitmapData = b.LockBits(h,
            System.Drawing.Imaging.ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            System.Drawing.Imaging.BitmapData BitmapDataMask = mask.LockBits(h,
            System.Drawing.Imaging.ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            System.Drawing.Imaging.BitmapData BitmapDataOut = _backImage.LockBits(h,
            System.Drawing.Imaging.ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);

            int colour;

            int Height = b.Height;
            int Width = b.Width;



            for (int y = 0; y < Height; y++)
            {
                byte* ImagePixelRow = (byte*)BitmapData.Scan0 + y * BitmapData.Stride;
                byte* BitmapDataOutRow = (byte*)BitmapDataOut.Scan0 + y * BitmapDataOut.Stride;
                byte* MaskRow = (byte*)BitmapDataMask.Scan0 + y * BitmapDataMask.Stride;

                for (int x = 0; x < Width; x++)
                {
                    BitmapDataOutRow[4 * x] = ImagePixelRow[4 * x];
                    BitmapDataOutRow[4 * x + 1] = ImagePixelRow[4 * x + 1];
                    BitmapDataOutRow[4 * x + 2] = ImagePixelRow[4 * x + 2];

                    // Same alpha rule as the two-argument Mask: the mask's red byte, reduced by
                    // the source's transparency and clamped at 0.
                    colour = MaskRow[4 * x + 2];
                    
                    if (!(ImagePixelRow[4 * x + 3] >= 255))
                    {
                        colour = colour - (255 - ImagePixelRow[4 * x + 3]);
                        if (colour < 0)
                        {
                            colour = 0;
                        }
                    }

                    BitmapDataOutRow[4 * x + 3] = (byte)colour;

                }

            }

            b.UnlockBits(BitmapData);
            _backImage.UnlockBits(BitmapDataOut);
            mask.UnlockBits(BitmapDataMask);


            // The background is passed first, so the masked image is drawn over it; where the
            // computed alpha is low, col shows through. Merge returns a new bitmap, which replaces
            // the reference held in _backImage.
            _backImage = Merge(_image, _backImage);
            SdkIntern.FreeImageMemory();

            return _backImage;
        }
        /// <summary>
        /// Erstellt ein Bild mit einer Maske und einer hinterlegten Fläche (Bild)
        /// </summary>
        /// <param name="b">Das Bild auf dem die Maske liegen soll</param>
        /// <param name="mask">Die MaskenBitmap</param>
        /// <param name="b2">Das hinterlegte Bitmap</param>
        /// <returns></returns>
        public static unsafe Bitmap Mask(Bitmap b, Bitmap mask, Bitmap b2)
        {
            // b2 is drawn unscaled at the origin onto a canvas sized like b, so any part of b2
            // beyond b's size is cut off, and if b2 is smaller the rest stays transparent.
            Bitmap _backImage = new Bitmap(b.Width, b.Height, PixelFormat.Format32bppArgb);
            Bitmap _image = new Bitmap(b.Width, b.Height, PixelFormat.Format32bppArgb);

            Graphics g = Graphics.FromImage(_image);
            g.DrawImageUnscaled(b2, 0, 0);

            Rectangle h = new Rectangle(0, 0, b.Width, b.Height);

            System.Drawing.Imaging.BitmapData BitmapData = b.LockBits(h,
            System.Drawing.Imaging.ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            System.Drawing.Imaging.BitmapData BitmapDataMask = mask.LockBits(h,
            System.Drawing.Imaging.ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            System.Drawing.Imaging.BitmapData BitmapDataOut = _backImage.LockBits(h,
            System.Drawing.Imaging.ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);

            int colour;

            int Height = b.Height;
            int Width = b.Width;



            for (int y = 0; y < Height; y++)
            {
                byte* ImagePixelRow = (byte*)BitmapData.Scan0 + y * BitmapData.Stride;
                byte* BitmapDataOutRow = (byte*)BitmapDataOut.Scan0 + y * BitmapDataOut.Stride;
                byte* MaskRow = (byte*)BitmapDataMask.Scan0 + y * BitmapDataMask.Stride;

                for (int x = 0; x < Width; x++)
                {
                    BitmapDataOutRow[4 * x] = ImagePixelRow[4 * x];
                    BitmapDataOutRow[4 * x + 1] = ImagePixelRow[4 * x + 1];
                    BitmapDataOutRow[4 * x + 2] = ImagePixelRow[4 * x + 2];

                    // Alpha comes from the mask's red byte, lowered by the source's transparency
                    // exactly as in the other overloads.
                    colour = MaskRow[4 * x + 2];

                    if (!(ImagePixelRow[4 * x + 3] >= 255))
                    {
                        colour = colour - (255 - ImagePixelRow[4 * x + 3]);
                        if (colour < 0)
                        {
                            colour = 0;
                        }
                    }

                    BitmapDataOutRow[4 * x + 3] = (byte)colour;

                }

            }

            b.UnlockBits(BitmapData);
            _backImage.UnlockBits(BitmapDataOut);
            mask.UnlockBits(BitmapDataMask);


            // The b2 background goes underneath and the masked source on top, so b2 shows through
            // wherever the mask leaves the source transparent.
            _backImage = Merge(_image, _backImage);
            SdkIntern.FreeImageMemory();

            return _backImage;
        }
    }

}
