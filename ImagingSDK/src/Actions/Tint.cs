/*
 * Stores a tint colour, red by default, and passes it with the bitmap to _Tint.Tint, returning its
 * result.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Imaging.SDK.Actions.LL;

namespace Imaging.SDK.Actions
{

	public class Tint
	{
		private Color _TintColor = Color.Red;
		public Color TintColor
		{
			get { return _TintColor; }
			set { _TintColor = value; }
		}
		public Bitmap DoAction(Bitmap Image)
		{
			return _Tint.Tint(Image, _TintColor);
		}
	}
}
