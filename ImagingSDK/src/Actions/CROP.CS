using Imaging.SDK.Actions.LL;
using System.Drawing;

namespace Imaging.SDK.Actions
{
    public class Crop
    {
        private Rectangle _CropArea = new Rectangle();
        private Point _TopLeft = new Point();
        private Size _Size = new Size();
        private int _top = 0;
        private int _left = 0;
        private int _width = 0;
        private int _height = 0;
        private CenterModes _CenterMode = CenterModes.None;

        public Rectangle CropArea
        {
            get { return _CropArea; }
            set
            {
                _CropArea = value;
                _left = _CropArea.Left;
                _TopLeft.X = _left;
                _top = _CropArea.Top;
                _TopLeft.Y = _top;
                _width = _CropArea.Width;
                _Size.Width = _CropArea.Width;
                _height = _CropArea.Height;
                _Size.Height = _CropArea.Height;
            }

        }
        public Point TopLeft
        {
            get { return _TopLeft; }
            set
            {
                _TopLeft = value;
                _CropArea.X = _TopLeft.X;
                _CropArea.Y = _TopLeft.Y;
                _left = _TopLeft.X;
                _top = _TopLeft.Y;
            }
        }
        public Size Size
        {
            get { return _Size; }
            set
            {
                _Size = value;
                _CropArea.Width = _Size.Width;
                _CropArea.Height = _Size.Height;
                _width = _Size.Width;
                _height = _Size.Height;
            }
        }
        public int Top
        {
            get { return _top; }
            set
            {
                _top = value;
                _CropArea.Y = _top;
                _TopLeft.Y = _top;
            }
        }
        public int Left
        {
            get { return _left; }
            set
            {
                _left = value;
                _CropArea.X = _left;
                _TopLeft.X = _left;
            }
        }
        public int Width
        {
            get { return _width; }
            set
            {
                _width = value;
                _CropArea.Width = _width;
                _Size.Width = _width;
            }
        }
        public int Height
        {
            get { return _height; }
            set
            {
                _height = value;
                _CropArea.Height = _height;
                _Size.Height = _height;
            }
        }
        public CenterModes CenterMode 
        {
            get { return _CenterMode; }
            set { _CenterMode = value; }
        }
        public Crop Clone()
        {
            return (Crop)this.MemberwiseClone();
        }

        public Bitmap DoAction(Bitmap Image)
        {
            this.CropArea = _Crop.CheckBoundaries(Image.Size, _CropArea);
            if (_CenterMode != CenterModes.None)
            {
                this.TopLeft = _Crop.PerformCenter(Image.Size, this._Size, this._CenterMode);
            }
            return _Crop.Crop(Image, _CropArea);

        }



    }
}
