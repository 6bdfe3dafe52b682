/*
 * Wraps _Sepia.Sepia as a parameterless action returning a sepia-toned copy.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Imaging.SDK.Actions.LL;

namespace Imaging.SDK.Actions
{
	public class Sepia
	{
		public Bitmap DoAction(Bitmap Image)
		{
			return _Sepia.Sepia(Image);
		}
	}
}
