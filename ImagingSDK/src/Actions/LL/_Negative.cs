/*
 * Inverts colours by drawing the bitmap onto its own clone through a GDI+ ColorMatrix, using
 * SourceCopy so the result replaces the clone's pixels instead of blending over them.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Imaging.SDK.Actions.LL
{
	public static class _Negative
	{
		public static Bitmap Negativ(Bitmap Image)
		{
			// Each colour is scaled by -1 and the last row adds 1, giving 1 - c in normalised
			// terms, so 0.2 becomes 0.8; alpha passes through.
			float[][] matrixItems =
			{
				new float[]{-1, 0, 0, 0, 0},
				new float[]{0, -1, 0, 0, 0},
				new float[]{0, 0, -1, 0, 0},
				new float[]{0, 0, 0, 1, 0},
				new float[]{1, 1, 1, 0, 1}
			};
			ColorMatrix colorMatrix = new ColorMatrix(matrixItems);
			ImageAttributes imageAttributes = new ImageAttributes();
			imageAttributes.SetColorMatrix(colorMatrix);

			Bitmap offimage = (Bitmap)Image.Clone();

			using (Graphics g = Graphics.FromImage(offimage))
			{
				g.CompositingMode = CompositingMode.SourceCopy;
				g.DrawImage(Image, new Rectangle(0, 0, Image.Width, Image.Height), 0, 0, Image.Width, Image.Height, GraphicsUnit.Pixel, imageAttributes);
			}
			SdkIntern.FreeImageMemory();
			return offimage;
		}
	}
}
