using System.Drawing;

namespace Imaging.SDK.Actions
{
    /// <summary>
    /// Adjusts the brightness of an image.
    /// </summary>
    public class AdjustBrightness
    {
        int _Brightness = 0;
        
        /// <summary>
        /// Brightness value, of which the value can be between -255 and 255.
        /// </summary>
        public int Brightness
        {
            get { return _Brightness; }
            set { _Brightness = value; }
        }

        /// <summary>
        /// Returns a clone of the class.
        /// </summary>
        /// <returns>Clone of the class</returns>
        public AdjustBrightness Clone()
        {
            // Shallow copy; the only state is the brightness value.
            return (AdjustBrightness)this.MemberwiseClone();
            
        }
        /// <summary>
        /// Adjust the brightness of a bitmap.
        /// </summary>
        public Bitmap DoAction(Bitmap Image)
        {
            // Clamping writes back to the field, so an out-of-range value set earlier stays
            // clamped after the first call.
            if (_Brightness < -255) _Brightness = -255;
            if (_Brightness > 255) _Brightness = 255;
            // Returns a new bitmap; the caller owns it and the input is not modified.
            return Imaging.SDK.Actions.LL._AdjustBrightness.AdjustBrightness(Image, _Brightness);
        }
    }
}
