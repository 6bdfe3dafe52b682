/*
 * Holds red, green and blue offsets and, on DoAction, clamps each to -255..255 before passing them
 * with the bitmap to _AdjustColor.AdjustColor, returning its result.
 */
using System.Drawing;
using Imaging.SDK.Actions.LL;

namespace Imaging.SDK.Actions
{
	public class AdjustColor
	{
		private int _Red = 0, _Green = 0, _Blue = 0;

		public int Red
		{
			get { return _Red; }
			set { _Red = value; }
		}

		public int Green
		{
			get { return _Green; }
			set { _Green = value; }
		}

		public int Blue
		{
			get { return _Blue; }
			set { _Blue = value; }
		}

		public AdjustColor Clone()
		{
			return (AdjustColor)MemberwiseClone();
		}

		public Bitmap DoAction(Bitmap Image)
		{
			// The clamping writes back to the fields, so the stored offsets stay clamped after the
			// first call.
			if (_Red < -255) _Red = -255;
			if (_Green < -255) _Green = -255;
			if (_Blue < -255) _Blue = -255;
			if (_Red > 255) _Red = 255;
			if (_Green > 255) _Green = 255;
			if (_Blue > 255) _Blue = 255;

			return _AdjustColor.AdjustColor(Image, _Red, _Green, _Blue);
		}
	}
}
