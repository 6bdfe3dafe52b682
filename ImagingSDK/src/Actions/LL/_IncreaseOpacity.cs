/*
 * Returns a copy of a bitmap with Offset added to the alpha of each pixel whose alpha exceeds 1,
 * capped at 255; colour bytes stay as cloned. Input and copy are locked as 32-bit ARGB and walked
 * in step, skipping row padding.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Imaging.SDK.Actions.LL
{
	public static class _IncreaseOpacity
	{
		/// <summary>
		/// Increases the opacity of a given image
		/// </summary>
		/// <param name="Image">Input image</param>
		/// <param name="Offset">Offset adds to pixel alpha value</param>
		public static unsafe Bitmap IncreaseOpacity(Bitmap Image, int Offset)
		{
			Bitmap outimage = (Bitmap)Image.Clone();
			BitmapData image_data = Image.LockBits(new Rectangle(0, 0, Image.Width, Image.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb),
					  outimageData = outimage.LockBits(new Rectangle(0, 0, outimage.Width, outimage.Height), ImageLockMode.ReadWrite,
							PixelFormat.Format32bppArgb);
			int stride = image_data.Stride;

			IntPtr Scan0 = image_data.Scan0,
					out_scan0 = outimageData.Scan0;

			byte* data = (byte*)(void*)Scan0; //Fast memory access
			byte* outData = (byte*)(void*)out_scan0; //Fast memory access;            

			int nOffset = stride - Image.Width * 4;
			int alph = 0;
			for (int y = 0; y < Image.Height; y++)
			{
				for (int x = 0; x < Image.Width; x++)
				{
					alph = *(data + 3);
					// Alpha 0 and 1 are left as they are, so fully transparent pixels stay
					// transparent: with Offset 40, alpha 1 stays 1 and alpha 100 becomes 140.
					if (alph > 1)
						alph += Offset;
					// Caps at 255, so alpha 230 with Offset 40 stores 255.
					if (alph > 255)
						alph = 255;
					*(outData + 3) = (byte)alph;
					data += 4;
					outData += 4;
				}
				data += nOffset;
				outData += nOffset;
			}
			Image.UnlockBits(image_data);
			outimage.UnlockBits(outimageData);
			SdkIntern.FreeImageMemory();
			return outimage;
		}
	}
}
