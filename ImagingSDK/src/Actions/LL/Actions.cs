using System.Drawing;
using System.Drawing.Imaging;

namespace Imaging.SDK.Actions.LL
{
    /// <summary>
    /// Erstellt ein weißes/schwarzes einfärbiges Bild mit einer Chrominanz-Maske vom Objekt
    /// </summary>
    public static class _Shilhuette
    {
        /// <summary>
        /// Erstellt die Silhouette des Hintegrund-Bildes
        /// </summary>
        /// <param name="b">Das aktuelle Originalbild</param>
        /// <param name="Color">Die Farbe der Silhouette</param>
        /// <param name="BackColor">Die Farbe des Hintergrunds</param>
        /// <returns>Gibt das Silhouettenbild zurück</returns>
        public static unsafe Bitmap Shilhuette(Bitmap b, Color Color, Color BackColor)
        {
            Bitmap bout = new Bitmap(b.Width, b.Height, PixelFormat.Format32bppArgb);

            Rectangle rect = new Rectangle(0, 0, b.Width, b.Height);

            System.Drawing.Imaging.BitmapData BitmapData = b.LockBits(rect,
            System.Drawing.Imaging.ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            System.Drawing.Imaging.BitmapData BitmapDataOut = bout.LockBits(rect,
            System.Drawing.Imaging.ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);

            int Height = b.Height;
            int Width = b.Width;

            for (int y = 0; y < Height; y++)
            {

                byte* ImagePixelRow = (byte*)(void*)BitmapData.Scan0 + y * BitmapData.Stride;
                byte* BitmapDataOutRow = (byte*)(void*)BitmapDataOut.Scan0 + y * BitmapDataOut.Stride;



                for (int x = 0; x < Width; x++)
                {

                    // Only fully transparent source pixels count as background. Any alpha above 0,
                    // even a faint edge, is painted as the silhouette.
                    if (ImagePixelRow[4 * x + 3] == 0)
                    {
                        // Output is written in BGRA memory order for Format32bppArgb.
                        BitmapDataOutRow[4 * x] = BackColor.B;//B
                        BitmapDataOutRow[4 * x + 1] = BackColor.G;//G
                        BitmapDataOutRow[4 * x + 2] = BackColor.R;//R
                        BitmapDataOutRow[4 * x + 3] = BackColor.A;//A
                    }
                    else
                    {
                        BitmapDataOutRow[4 * x] = Color.B;//B
                        BitmapDataOutRow[4 * x + 1] = Color.G;//G
                        BitmapDataOutRow[4 * x + 2] = Color.R;//R
                        BitmapDataOutRow[4 * x + 3] = Color.A;//A
                    }



                }
            }
            b.UnlockBits(BitmapData);
            bout.UnlockBits(BitmapDataOut);

            SdkIntern.FreeImageMemory();

            return bout;
        }
    }
}
namespace Imaging.SDK.Actions
{
    /// <summary>
    /// Erzeugt ein weißes/schwarzes Bild mit den Umrissen eine Objektes.
    /// </summary>
    public class Shiluette
    {
        /// <summary>
        /// With the default settings, the silhouette is black on a transparent background.
        /// </summary>
        private Color _shiluettecolor = Color.Black;

        public Color ShiluetteColor
        {
            get { return _shiluettecolor; }
            set { _shiluettecolor = value; }
        }

        private Color _backcolor = Color.Transparent;

        public Color BackColor
        {
            get { return _backcolor; }
            set { _backcolor = value; }
        }
        public Shiluette Clone()
        {
            // A shallow copy is enough, since both fields are Color values.
            return (Shiluette)MemberwiseClone();
        }
        /// <summary>
        /// Ruft die Funktion <seealso cref="Imaging.SDK.Actions.LL._Shilhuette">
        /// LowLevel-Funktion <b>Silhouette</b></seealso> auf.
        /// </summary>
        public Bitmap DoAction(Bitmap Image)
        {
            return Imaging.SDK.Actions.LL._Shilhuette.Shilhuette(Image, _shiluettecolor, _backcolor);
        }
    }
}
