/*
 * Returns a copy of a bitmap whose alpha is lowered so that a fully opaque pixel ends at the
 * requested opacity, while colour bytes stay as cloned. Both bitmaps are locked as 32-bit ARGB and
 * walked in step, skipping row padding.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;


namespace Imaging.SDK.Actions.LL
{
	public static class _AdjustOpacity
	{
		/// <summary>
		/// Adjusts the opacity of a given image
		/// </summary>
		/// <param name="Image">Input image</param>
		/// <param name="Opacity">Transparency value. Valid range: 0..100</param>
		public static unsafe Bitmap AdjustOpacity(Bitmap Image, int Opacity)
		{
            Bitmap outimage = (Bitmap)Image.Clone();
		    float input = (float)Opacity;
		    input *= 2.55f;
		    // Opacity 0..100 maps to about 0..255 and is rounded to a byte; a value above 100
		    // gives more than 255, which Convert.ToByte rejects with an OverflowException.
		    byte opacity = Convert.ToByte(input);

			BitmapData image_data = Image.LockBits(new Rectangle(0, 0, Image.Width, Image.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb),
					  outimageData = outimage.LockBits(new Rectangle(0, 0, outimage.Width, outimage.Height), ImageLockMode.ReadWrite,
							PixelFormat.Format32bppArgb);
					
			int stride = image_data.Stride, alph;
			IntPtr Scan0 = image_data.Scan0, out_scan0 = outimageData.Scan0;

			byte* data = (byte*)(void*)Scan0; //Fast memory access
			byte* outData = (byte*)(void*)out_scan0; //Fast memory access;                    
		    int nOffset = stride - Image.Width * 4;

			for (int y = 0; y < Image.Height; y++)
			{
				for (int x = 0; x < Image.Width; x++)
				{
					// Subtracts 255 - opacity from the source alpha and floors at 0: with opacity
					// 178, alpha 255 becomes 178 and alpha 50 becomes 0.
					alph = (*(data + 3) - 255) + opacity;
					if (alph < 0)
						alph = 0;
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
