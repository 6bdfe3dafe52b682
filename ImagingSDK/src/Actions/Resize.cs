/*
 * Holds resize settings and applies them to a bitmap. The Size, Width and Height setters write
 * through to one another. DoAction first has _Resize.DoAspectRation adjust the requested width and
 * height for the chosen AspectRatio, then hands the result to _Resize.Resize.
 */
using Imaging.SDK.Actions.LL;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Imaging.SDK.Actions
{
    public class Resize
    {
        /// <summary>
        /// _Size mirrors _width and _height, and each setter updates the other side.
        /// </summary>
        private Size _Size = new Size();
        private int _width = 0;
        private int _height = 0;
        private InterpolationMode _InterpolationMode = InterpolationMode.HighQualityBicubic;
        private AspectRatio _AspectRatio = SDK.AspectRatio.WidthBased;


        /// <summary>
        /// Size
        /// </summary>
        public Size Size
        {
            get
            {
                return _Size;
            }
            set
            {
                _Size = value;
                _width = _Size.Width;
                _height = _Size.Height;
            }
        }

        /// <summary>
        /// Width
        /// </summary>
        public int Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
                _Size.Width = _width;
            }
        }
        /// <summary>
        /// Height
        /// </summary>
        public int Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
                _Size.Height = _height;
            }
        }

        /// <summary>
        /// Interpolation Mode
        /// </summary>
        public InterpolationMode InterpolationMode
        {
            get
            {
                return _InterpolationMode;
            }
            set
            {
                _InterpolationMode = value;
            }
        }

        /// <summary>
        /// Aspect Ratio
        /// </summary>
        public AspectRatio AspectRatio
        {
            get
            {
                return _AspectRatio;
            }
            set
            {
                _AspectRatio = value;
            }
        }

        
        /// <summary>
        /// This method use to Copy the object into a new one.
        /// </summary>
        public Resize Clone()
        {
            // MemberwiseClone copies each field's value, so the clone starts with the same
            // settings as this object.
            return (Resize)(this.MemberwiseClone());
        }


        /// <summary>
        /// Changes the size of an image.
        /// </summary>
        /// <returns>Returns resized image.</returns>
        /// <param name="image">An image</param>
        public Bitmap DoAction(Bitmap image)
        {
            // Example: image 400x200, Width 100 and WidthBased give 100x50. The result is written
            // back to _width and _height but not to _Size, so the Width and Height properties, and
            // any later DoAction call, start from it.
            if (_AspectRatio != AspectRatio.None)
            {
                Size newSize = _Resize.DoAspectRation(image.Size, new Size(_width, _height), _AspectRatio);
                _width = newSize.Width;
                _height = newSize.Height;
            }
            // An out-of-range size returns the input bitmap itself instead of reaching
            // _Resize.Resize, which would throw.
            if (_width < 1 || _height < 1 || _width > 5000 || _height > 5000) return image;


            return _Resize.Resize(image, _width, _height, _InterpolationMode);

        }
    }


}
