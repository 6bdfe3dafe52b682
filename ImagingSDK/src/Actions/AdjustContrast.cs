using System.Drawing;

namespace Imaging.SDK.Actions
{
    /// <summary>
    /// Adjusts the contrast of an image.
    /// </summary>
    public class AdjustContrast
    {
        int _Contrast = 0;

        /// <summary>
        /// Contrast value for the adjustment, which can be between -100 and 100.
        /// </summary>
        public int Contrast
        {
            get { return _Contrast; }
            set { _Contrast = value; }
        }

        /// <summary>
        /// Returns a clone of the class.
        /// </summary>
        /// <returns>Clone of the class</returns>
        public AdjustContrast Clone()
        {
            // Shallow copy of the single contrast value.
            return (AdjustContrast)this.MemberwiseClone();
        }

        /// <summary>
        /// Adjust the contrast of a bitmap.
        /// </summary>
        public Bitmap DoAction(Bitmap Image)
        {
            // Clamps and stores, so the property reads back the clamped value after DoAction.
            if (_Contrast < -100) _Contrast = -100;
            if (_Contrast > 100) _Contrast = 100;
            // The low-level method clamps again, so this step only changes what the property
            // reports.
            return Imaging.SDK.Actions.LL._AdjustContrast.AdjustContrast(Image, _Contrast);
        }
    }
}
