/*
 * Holds the colour, tolerance (30 by default) and sides used for cropping, and passes them with
 * the bitmap to _RemovePixel.RemovePixel.
 */
using System.Drawing;
using Imaging.SDK.Actions.LL;

namespace Imaging.SDK.Actions
{
	public class RemovePixel
	{
		private int _tolerance = 30;
		public int Tolerance
		{
			get { return _tolerance; }
			set { _tolerance = value; }
		}

		private bool _Usefirstpixel = false;

		public bool UseFirstPixel
		{
			get { return _Usefirstpixel; }
			set { _Usefirstpixel = value; }
		}

		private Color _Color = Color.Black;

		public Color Color
		{
			get { return _Color; }
			set { _Color = value; }
		}

		private RemoveTypes _RemoveType = RemoveTypes.All;

		public RemoveTypes RemoveType
		{
			get { return _RemoveType; }
			set { _RemoveType = value; }
		}

		public RemovePixel Clone()
		{
			return (RemovePixel)MemberwiseClone();
		}

		public Bitmap DoAction(Bitmap Image)
		{
			// With UseFirstPixel set, the top-left pixel overwrites the stored Color, which keeps
			// that value for later calls.
			if (_Usefirstpixel)
				_Color = Image.GetPixel(0, 0);
			return _RemovePixel.RemovePixel(Image, _Color, _tolerance, _RemoveType);
		}
	}
}
