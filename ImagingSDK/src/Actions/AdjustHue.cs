/*
 * Stores a hue angle and, on DoAction, clamps the field itself to -180..180 before passing it with
 * the bitmap to _AdjustHue.AdjustHue.
 */
using System.Drawing;
using Imaging.SDK.Actions.LL;
namespace Imaging.SDK.Actions
{
	public class AdjustHue
	{
		private int _Angel = 0;

		public int Angel
		{
			get { return _Angel; }
			set { _Angel = value; }
		}

		public AdjustHue Clone()
		{
			return (AdjustHue)MemberwiseClone();
		}

		public Bitmap DoAction(Bitmap Image)
		{
			if (_Angel < -180) _Angel = -180;
			if (_Angel > 180) _Angel = 180;
			return _AdjustHue.AdjustHue(Image, _Angel);
		}
	}
}
