using System.Drawing;
using Imaging.SDK.Tools;

namespace Imaging.SDK.Actions.LL
{
	public static class _Pixelate
	{
		/// <summary>
		/// Pixelates the {image} by {Size}
		/// </summary>
		/// <param name="Image">The image to transform</param>
		/// <param name="Size">The pixelate size</param>
		/// <returns>Transformed Bitmap</returns>
		public static Bitmap Pixelate(Bitmap Image, int Size)
		{
			return Pixelate(Image, new Rectangle(0, 0, Image.Width, Image.Height), Size);
		}

		/// <summary>
		/// Pixelates the {image} by {Size} only the the transmitted rectangle
		/// </summary>
		/// <param name="Image">The image to transform</param>
		/// <param name="rectangle">The image region to pixelate</param>
		/// <param name="Size">The pixelate size</param>
		/// <returns>Transformed Bitmap</returns>
		public static Bitmap Pixelate(Bitmap Image, Rectangle rectangle, int Size)
		{
			// Tile size is at least 2, at most a third of width and height; tiny images can force
			// it down to 1.
			if (Size < 2) Size = 2;
			if (Size > (Image.Width / 3)) Size = Image.Width / 3;
			if (Size > (Image.Height / 3)) Size = Image.Height / 3;
			if (Size < 1) Size = 1;
			// A region outside the image falls back to the whole image.
			if (!GenericFunctions.RectangleInSize(rectangle, Image.Size)) rectangle = new Rectangle(0, 0, Image.Width, Image.Height);

			Bitmap offimage = new Bitmap(Image.Width, Image.Height);
			using (Graphics gx = Graphics.FromImage(offimage))
			{
				// Copies into a fresh ARGB bitmap so the input is not modified.
				gx.DrawImage(Image, new Rectangle(0, 0, Image.Width, Image.Height), new Rectangle(0, 0, Image.Width, Image.Height), GraphicsUnit.Pixel);
			}

			for (int x = rectangle.X; x < rectangle.X + rectangle.Width && x < Image.Width; x += Size)
			{
				for (int y = rectangle.Y; y < rectangle.Y + rectangle.Height && y < Image.Height; y += Size)
				{
					// Each tile takes the color of its centre, pulled inward when it lies past the
					// image edge.
					int RealTilex = Size / 2;
					int RealTiley = Size / 2;
					while (!(x + RealTilex < Image.Width)) RealTilex--;
					while (!(y + RealTiley < Image.Height)) RealTiley--;

					System.Drawing.Color col = offimage.GetPixel(x + RealTilex, y + RealTiley);
					// Edge tiles are cut at the image bounds.
					for (int x2 = x; x2 < x + Size && x2 < Image.Width; x2++)
					{
						for (int y2 = y; y2 < y + Size && y2 < Image.Height; y2++)
							offimage.SetPixel(x2, y2, col);
					}
				}
			}
			SdkIntern.FreeImageMemory();
			return offimage;
		}
	}
}
