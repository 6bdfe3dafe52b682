/*
 * Stores a gamma value passed through GenericFunctions.CorrectRange with bounds -100 and 100, and
 * hands it with the bitmap to _AdjustGamma.AdjustGamma.
 */
using System.Drawing;
using Imaging.SDK.Actions.LL;
using Imaging.SDK.Tools;

namespace Imaging.SDK.Actions
{
	public class AdjustGamma
	{
		private int _Gamma = 0;

		public int Gamma
		{
			get { return _Gamma; }
			set { _Gamma = GenericFunctions.CorrectRange(value, -100, 100); }
		}

		public AdjustGamma Clone()
		{
			return (AdjustGamma)MemberwiseClone();
		}

		public Bitmap DoAction(Bitmap Image)
		{
			return _AdjustGamma.AdjustGamma(Image, _Gamma);
		}

	}
}
