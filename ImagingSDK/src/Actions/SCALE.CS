using System.Drawing.Drawing2D;
using System.Drawing;
using Imaging.SDK.Actions.LL;

namespace Imaging.SDK.Actions
{
    public class Scale
    {
        private int _width = 100;
        private int _height = 100;
        private InterpolationMode _InterpolationMode = InterpolationMode.HighQualityBilinear;
        public int WidthPercentage
        {
            get { return _width; }
            set
            {
                _width = value;
                if (_width < 3)
                    _width = 3;
                if (_width > 400)
                    _width = 400;
            }
        }
        public int HeightPercentage
        {
            get { return _height; }
            set
            {
                _height = value;
                if (_height < 3)
                    _height = 3;
                if (_height > 400)
                    _height = 400;
            }
        }
        public InterpolationMode InterpolationMode
        {
            get { return _InterpolationMode; }
            set { _InterpolationMode = value; }
        }


        public Scale Clone()
        {
            return (Scale)this.MemberwiseClone();
        }


        public Bitmap DoAction(Bitmap image)
        {
            return _Scale.Scale(image, _width, _height, _InterpolationMode);
        }
    }
}
