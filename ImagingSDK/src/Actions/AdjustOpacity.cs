/*
 * Stores an opacity, 70 unless set, and passes it unchecked with the bitmap to
 * _AdjustOpacity.AdjustOpacity.
 */
using Imaging.SDK.Actions.LL;
using System.Drawing;

namespace Imaging.SDK.Actions
{
	public class AdjustOpacity
	{
		private int _opacity = 70;
		public int Opacity
		{
			get { return _opacity; }
			set { _opacity = value; }
		}
		public AdjustOpacity Clone()
		{
			return (AdjustOpacity)MemberwiseClone();
		}
		public Bitmap DoAction(Bitmap Image)
		{
			return _AdjustOpacity.AdjustOpacity(Image, this._opacity);
		}
	}
}
