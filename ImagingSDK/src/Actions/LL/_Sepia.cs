/*
 * Applies a sepia tone by drawing the bitmap onto its clone through a GDI+ ColorMatrix with
 * SourceCopy compositing, then returns the clone.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Imaging.SDK.Actions.LL
{
	public static class _Sepia
	{
		public static Bitmap Sepia(Bitmap Image)
		{
			// Rows are source channels and columns are outputs, so new red = 0.393r + 0.769g +
			// 0.189b; alpha is kept, and outputs above 1 are clipped by GDI+.
			float[][] matrixItems =
			{
				new float[]{0.393f, 0.349f, 0.272f, 0, 0},
				new float[]{0.769f, 0.686f, 0.534f, 0, 0},
				new float[]{0.189f, 0.168f, 0.131f, 0, 0},
				new float[]{0, 0, 0, 1, 0},
				new float[]{0, 0, 0, 0, 1}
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
