/*
 * Wraps _Negative.Negativ as a parameterless action returning an inverted copy.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Imaging.SDK.Actions.LL;

namespace Imaging.SDK.Actions
{
	public class Negative
	{
		public Bitmap DoAction(Bitmap Image)
		{
			return _Negative.Negativ(Image);
		}
	}
}
