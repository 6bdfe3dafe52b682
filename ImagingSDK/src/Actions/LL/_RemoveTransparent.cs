using System.Drawing.Imaging;
using System.Drawing;

namespace Imaging.SDK.Actions.LL
{
	public static class _RemoveTransparent
	{
		/// <summary>
		/// Crops transparent borders on the sides selected by RemoveType; returns the input if
		/// every pixel is transparent.
		/// </summary>
		public static unsafe Bitmap RemoveTransparent(Bitmap Image, RemoveTypes RemoveType)
		{
			Color REmoveColor = Color.Transparent;
			Bitmap copy = (Bitmap)Image.Clone();
			// minX/minY hold the min x/y of opaque pixels and endX/endY the exclusive max.
			int endY = 0, minX = Image.Width, endX = 0, minY = Image.Height;
			BitmapData srcData = copy.LockBits(new Rectangle(0, 0,
				Image.Width, Image.Height),
					ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

			byte* p = (byte*)(void*)srcData.Scan0;
			byte* pixel;
			byte alpha;
			for (int y = 0; y < Image.Height; y++)
			{
				for (int x = 0; x < Image.Width; x++)
				{
					// Reads 4 bytes per pixel and alpha at byte 3, as the bits are locked in 32-bit
					// ARGB whatever the image's own format.
					pixel = (byte*)((int*)p + x);
					alpha = *(pixel + 3);
					if (alpha != 0)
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
			// Inverts the low four flag bits: sides not requested get their bound reset to the
			// image edge.
			offset = (byte)(~offset & 0x0F);

			if ((RemoveTypes.Left & (RemoveTypes)offset) == RemoveTypes.Left)
				minX = 0;
			if ((RemoveTypes.Top & (RemoveTypes)offset) == RemoveTypes.Top)
				minY = 0;
			if ((RemoveTypes.Right & (RemoveTypes)offset) == RemoveTypes.Right)
				endX = copy.Width;
			if ((RemoveTypes.Bottom & (RemoveTypes)offset) == RemoveTypes.Bottom)
				endY = copy.Height;

			// False when no opaque pixel was found, since the bounds stayed inverted.
			if (minX < endX && minY < endY)
				return copy.Clone(new Rectangle(minX, minY, endX - minX, endY - minY), Image.PixelFormat);
			else
			{
				SdkIntern.FreeImageMemory();
				return Image;
			}
		}
	}
}
