using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Imaging.SDK.Actions.LL
{
	public static class _Tint
	{
		/// <summary>
		/// Builds a horizontal gradient from Fade at the left to white at the right; Tint uses a
		/// 256-wide strip so a gray level 0..255 indexes it directly.
		/// </summary>
		private static Bitmap FadeToColor(int Width, int Height, int Begin, int End, Color Fade)
		{
			Bitmap buffer = new Bitmap(Width, Height);

			Graphics gx = Graphics.FromImage(buffer);
			gx.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

			Rectangle r = new Rectangle(Begin, 0, Width - End, Height);
			// Gradient angle 0 runs left to right, so x=0 gets Fade and the far edge approaches
			// white.
			LinearGradientBrush b = new LinearGradientBrush(new Rectangle(Begin, 0, Width - End - Begin, Height), Fade, Color.White, (float)0.0, false);

			gx.FillRectangle(b, r);
			// Begin + 1 overlaps the gradient start by one pixel so no column is left unpainted.
			if (Begin > 0) gx.FillRectangle(new SolidBrush(Color.White), 0, 0, Begin + 1, Height);
			if (End > 0) gx.FillRectangle(new SolidBrush(Color.Black), Width - End, 0, End, Height);

			return buffer;
		}

		/// <summary>
		/// Tints the given image with the specified color
		/// </summary>
		/// <param name="Image">The image to transform</param>
		/// <param name="TintColor">The color to blend with</param>
		/// <returns>Transformed Bitmap</returns>
		public static unsafe Bitmap Tint(Bitmap Image, Color TintColor)
		{
			// Grayscale first, so any channel holds the brightness used as the gradient index
			// below.
			Image = _ConvertToGrayscale.ConvertToGrayscale(Image);
			Bitmap outimage = (Bitmap)Image.Clone();
			BitmapData image_data = Image.LockBits(new Rectangle(0, 0, Image.Width, Image.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb),
					  outimageData = outimage.LockBits(new Rectangle(0, 0, Image.Width, Image.Height), ImageLockMode.ReadWrite,
							PixelFormat.Format32bppArgb);
			// 256x2 strip: gray value 0 maps to TintColor, 255 to near white; row 1 is read below.
			Bitmap offimage = FadeToColor(256, 2, 0, 0, TintColor);
			int stride = image_data.Stride;

			IntPtr Scan0 = image_data.Scan0,
					out_scan0 = outimageData.Scan0;

			byte* data = (byte*)(void*)Scan0; //Fast memory access
			byte* outData = (byte*)(void*)out_scan0; //Fast memory access;            

			// Padding bytes at the end of each row, skipped after every row so pointers stay
			// row-aligned.
			int nOffset = stride - Image.Width * 4;
			byte value;
			for (int y = 0; y < Image.Height; y++)
			{
				for (int x = 0; x < Image.Width; x++)
				{

					value = *(data + 0); //get gray value and use as Brightness value
					*(outData + 3) = *(data + 3); //set alpha value of destination image to alpha value of source image
					// Fully transparent pixels keep the cloned color bytes; only alpha is copied.
					if (*(data + 3) > 0) //Nur einfärben wenn pixel nicht durchsichtig ist
					{
						// GetPixel per pixel is slow but keeps lookup in the gradient's real
						// rendered colors.
						System.Drawing.Color offColor = offimage.GetPixel(value, 1);
						*outData = offColor.B;
						*(outData + 1) = offColor.G;
						*(outData + 2) = offColor.R;
					}
					data += 4;
					outData += 4;
				}
				data += nOffset;
				outData += nOffset;
			}
			outimage.UnlockBits(outimageData);
			Image.UnlockBits(image_data);
			return outimage;
		}
	}
}
