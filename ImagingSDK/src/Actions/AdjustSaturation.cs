/*
 * Stores a saturation value and passes it unchecked, with the bitmap, to
 * _AdjustSaturation.AdjustSaturation, returning that method's bitmap.
 */
using System.Drawing;
using Imaging.SDK.Actions.LL;

namespace Imaging.SDK.Actions
{
	public class AdjustSaturation
	{
		private int _Saturation = 0;

		public int Saturation
		{
			get { return _Saturation; }
			set { _Saturation = value; }
		}

		public AdjustSaturation Clone()
		{
			return (AdjustSaturation)MemberwiseClone();
		}

		public Bitmap DoAction(Bitmap Image)
		{
			return _AdjustSaturation.AdjustSaturation(Image, _Saturation);
		}
	}
}
