/*
 * Crops a bitmap to the bounding box of pixels that are not similar to a given colour within a
 * tolerance, scanning a locked 32-bit ARGB copy. Sides not selected in RemoveType are reset to the
 * image edge, so only the chosen sides are trimmed.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing;
using Imaging.SDK.Tools;

namespace Imaging.SDK.Actions.LL
{
	public static class _RemovePixel
	{
		public static unsafe Bitmap RemovePixel(Bitmap Image, Color RemoveColor, int Tolerance, RemoveTypes RemoveType)
		{
			Bitmap copy = (Bitmap)Image.Clone();
			int endY = 0, minX = Image.Width, endX = 0, minY = Image.Height;
			float _procentualDevi = 0;
			BitmapData srcData = copy.LockBits(new Rectangle(0, 0,
				Image.Width, Image.Height),
					ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

			byte* p = (byte*)(void*)srcData.Scan0;
			byte* pixel;
			byte b, g, r, a;
			bool sim;
			for (int y = 0; y < Image.Height; y++)
			{
				for (int x = 0; x < Image.Width; x++)
				{
					pixel = (byte*)((int*)p + x);
					b = *pixel;
					g = *(pixel + 1);
					r = *(pixel + 2);
					a = *(pixel + 3);
					// The pixel's own alpha is ignored, since it is compared as fully opaque.
					sim = Imaging.SDK.Tools.ColorTools.AreColorsSimilar(RemoveColor, Color.FromArgb(255, r, g, b), Tolerance);
					if (!sim)
					{
						if (x < minX) minX = x;
						if (x >= endX) endX = x + 1;
						if (y < minY) minY = y;
						if (y >= endY) endY = y + 1;
					}

				}
				p += srcData.Stride;
			}
			copy.UnlockBits(srcData);

			byte offset = (byte)RemoveType;
			// Inverting the low four bits of RemoveType marks the sides not requested, and each of
			// those sides is widened back to the full image edge.
			offset = (byte)(~offset & 0x0F);
			Console.WriteLine(offset.ToString());
			if ((RemoveTypes.Left & (RemoveTypes)offset) == RemoveTypes.Left)
				minX = 0;
			if ((RemoveTypes.Top & (RemoveTypes)offset) == RemoveTypes.Top)
				minY = 0;
			if ((RemoveTypes.Right & (RemoveTypes)offset) == RemoveTypes.Right)
				endX = Image.Width;
			if ((RemoveTypes.Bottom & (RemoveTypes)offset) == RemoveTypes.Bottom)
				endY = Image.Height;

			// If every pixel matched, the minimum does not fall below the end, so the uncropped
			// copy is returned instead of an empty crop.
			if (minX < endX && minY < endY)
				return Image.Clone(new Rectangle(minX, minY, endX - minX, endY - minY), Image.PixelFormat);
			else
			{
				SdkIntern.FreeImageMemory();
				return copy;
			}
		}
	}
}
