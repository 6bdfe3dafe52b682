/*
 * Copies a bitmap and walks both images through locked 32-bit ARGB buffers. For each pixel it adds
 * brightness plus a per-channel offset to red, green and blue and clamps each result to 0..255. If
 * the saturation factor differs from 1, it then rescales saturation through ColorTools.HSL. Alpha
 * is copied unchanged. Both bitmaps are unlocked before SdkIntern.FreeImageMemory is called.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using Imaging.SDK.Tools;

namespace Imaging.SDK.Actions.LL
{
	public static class _AdjustAll
	{

		/// <summary>
		/// Adjusts the given image with the given colors
		/// </summary>
		/// <param name="Image">Input image</param>
		/// <param name="Red">Red offset</param>
		/// <param name="Green">Green offset</param>
		/// <param name="Blue">Blue offset</param>
		/// <param name="Brightness">Brightness offset</param>
		/// <returns>The transformed image</returns>
		public static unsafe Bitmap AdjustAll(Bitmap Image, int Red, int Green, int Blue, int Brightness, int Saturation)
		{

			Bitmap outimage = (Bitmap)Image.Clone();
			// Saturation becomes a multiplier around 1: 0 gives 256/256 = 1 and skips the HSL
			// step, -128 gives 0.5 and 256 gives 2.
			float finput = Saturation + 256;
			finput /= 256;

			Red = GenericFunctions.CorrectRange(Red, -255, 255);
			Green = GenericFunctions.CorrectRange(Green, -255, 255);
			Blue = GenericFunctions.CorrectRange(Blue, -255, 255);

			BitmapData image_data = Image.LockBits(new Rectangle(0, 0, Image.Width, Image.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb),
				outimageData = outimage.LockBits(new Rectangle(0, 0, Image.Width, Image.Height), ImageLockMode.ReadWrite,
					PixelFormat.Format32bppArgb);
			int stride = image_data.Stride;

			IntPtr Scan0 = image_data.Scan0,
				out_scan0 = outimageData.Scan0;

			byte* data = (byte*)(void*)Scan0; //Fast memory access
			byte* outData = (byte*)(void*)out_scan0; //Fast memory access;            

			// nOffset is the padding at the end of each row, since Stride may exceed Width * 4;
			// both bitmaps have the same size and locked format, so one stride serves both
			// pointers.
			int nOffset = stride - Image.Width * 4, value;
			System.Drawing.Color toset;
			for (int y = 0; y < Image.Height; y++)
			{
				for (int x = 0; x < Image.Width; x++)
				{
					*(outData + 3) = *(data + 3); //set alpha value of destination image to alpha value of source image						               
					//Red:
					value = *(data + 2) + Brightness + Red;
					// Brightness itself is not clamped, so only the sum is: 200 + 50 + 10 = 260
					// stores 255.
					if (value < 0)
						value = 0;
					if (value > 255)
						value = 255;
					*(outData + 2) = (byte)value;
					//Green:
					value = *(data + 1) + Brightness + Green;
					if (value < 0)
						value = 0;
					if (value > 255)
						value = 255;
					*(outData + 1) = (byte)value;
					//Blue:
					value = *(data + 0) + Brightness + Blue;
					if (value < 0)
						value = 0;
					if (value > 255)
						value = 255;
					*(outData + 0) = (byte)value;
					//Saturation
					if (finput != 1)
					{
						ColorTools.HSL hsl = ColorTools.HSL.FromRGB(*(outData + 2), *(outData + 1), *(outData + 0));
						hsl.Saturation *= finput;
						toset = hsl.RGB;
						*outData = toset.B;
						*(outData + 1) = toset.G;
						*(outData + 2) = toset.R;
					}
					outData += 4;
					data += 4;
				}
				outData += nOffset;
				data += nOffset;
			}
			Image.UnlockBits(image_data);
			outimage.UnlockBits(outimageData);
			SdkIntern.FreeImageMemory();
			return outimage;
		}
	}
}
