/*
 * Wraps _ConvertToGrayscale.ConvertToGrayscale as a parameterless action on a bitmap.
 */
using System.Drawing;
using Imaging.SDK.Actions.LL;

namespace Imaging.SDK.Actions
{
	public class ConvertToGrayscale
	{
		public Bitmap DoAction(Bitmap Image)
		{
			return _ConvertToGrayscale.ConvertToGrayscale(Image);
		}
	}
}
