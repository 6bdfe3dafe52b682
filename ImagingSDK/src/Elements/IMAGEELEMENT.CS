using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;

namespace Imaging.SDK.Elements
{
    public class ImageElement
    {
        private Bitmap _image;
        private byte[] _byteArray;
        private bool _disposed;
        private int _jpegquality = 70;
        private bool _locked = false;
        private Color _backgroundColor = Color.Transparent;

        public ImageElement(Image image)
        {
            CreateBitmap((Bitmap)image);
        }
        public ImageElement(Bitmap image)
        {
            CreateBitmap(image);
        }
        public ImageElement(int width, int height)
        {
            CreateImage(width, height);
        }

        private void CreateBitmap(Bitmap src)
        {
            _image = SdkIntern.GetArgbCopy(src);
        }
        private void CreateImage(int width, int height)
        {
            _image = new Bitmap(width, height, PixelFormat.Format32bppArgb);
        }

        public Bitmap Image
        {
            get { return _image; }
            set { _image = value; }
        }

        public bool WriteImage(string Filename, SdkImageFormat Format)
        {
            if (Format == SdkImageFormat.Auto)
            {
                FileInfo info = new FileInfo(Filename);
                string extension = info.Extension.ToLower();
                if (extension == ".jpg" || extension == ".jpeg")
                    Format = SdkImageFormat.Jpeg;
                else if (extension == ".png")
                    Format = SdkImageFormat.Png;
                else if (extension == ".gif")
                    Format = SdkImageFormat.Gif;
                else
                    return false;
            }
            if (Format == SdkImageFormat.Jpeg)
            {
                WriteImageJpeg(Filename);
            }
            if (Format == SdkImageFormat.Png)
            {
                WriteImagePng(Filename);
            }
            return true;
        }

        private ImageCodecInfo GetEncoder(ImageFormat format)
        {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();
            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                    return codec;
            }
            return null;
        }

        private void WriteImagePng(string filename)
        {
        }

        private void WriteImageJpeg(string filename)
        {
            using (Bitmap copy = (Bitmap)_image.Clone())
            {
                ImageCodecInfo codec = GetEncoder(ImageFormat.Jpeg);
                EncoderParameters parameters = new EncoderParameters(1);
                parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)_jpegquality);
                copy.Save(filename, codec, parameters);
            }
        }

        public int JpegQuality
        {
            get { return _jpegquality; }
            set
            {
                _jpegquality = value;
                if (_jpegquality < 10)
                    _jpegquality = 10;
                if (_jpegquality > 100)
                    _jpegquality = 100;
            }
        }

        public bool Locked
        {
            get { return _locked; }
            set { _locked = value; }
        }

        public byte[] ByteArray
        {
            get
            {
                if (_byteArray == null)
                {
                    BitmapData data = _image.LockBits(new Rectangle(0, 0, _image.Width, _image.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                    int length = _image.Width * _image.Height * 4;
                    _byteArray = new byte[length];
                    if (data.Stride == _image.Width * 4)
                    {
                        Marshal.Copy(data.Scan0, _byteArray, 0, length);
                    }
                    else
                    {
                        for (int y = 0, rows = _image.Height; y < rows; y++)
                        {
                            IntPtr row = new IntPtr(data.Scan0.ToInt32() + data.Stride * y);
                            Marshal.Copy(row, _byteArray, y * _image.Width * 4, _image.Width * 4);
                        }
                    }
                    _image.UnlockBits(data);
                }
                return _byteArray;
            }
            set
            {
                BitmapData data = _image.LockBits(new Rectangle(0, 0, _image.Width, _image.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                if (data.Stride == _image.Width * 4)
                {
                    Marshal.Copy(value, 0, data.Scan0, value.Length);
                }
                else
                {
                    for (int y = 0, rows = _image.Height; y < rows; y++)
                    {
                        IntPtr row = new IntPtr(data.Scan0.ToInt32() + data.Stride * y);
                        Marshal.Copy(value, y * _image.Width * 4, row, _image.Width * 4);
                    }
                }
                _image.UnlockBits(data);
            }
        }

        public int Width
        {
            get { return _image.Width; }
        }
        public int Height
        {
            get { return _image.Height; }
        }
        public Size Size
        {
            get { return _image.Size; }
        }

        public Color BackgroundColor
        {
            get { return _backgroundColor; }
            set { _backgroundColor = value; }
        }

        public bool IsPortrait
        {
            get { return Width < Height; }
        }
        public bool IsLandscape
        {
            get { return Width > Height; }
        }
        public bool IsSquare
        {
            get { return Width == Height; }
        }

        public ImageElement Clone()
        {
            ImageElement copy = new ImageElement(_image);
            copy._backgroundColor = _backgroundColor;
            return copy;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    if (_image != null)
                        _image.Dispose();
                }
                _disposed = true;
            }
        }

        ~ImageElement()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            SdkIntern.FreeImageMemory();
        }
    }
}
