using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Imaging.SDK.Actions.LL
{
    public static class _AdjustGamma
    {
        public static Bitmap AdjustGamma(Bitmap image, int Gamma)
        {
            
            
            
            ImageAttributes imageAttributes = new ImageAttributes();
            float Value = Gamma;
            Value /= 100;
            Value++;
            if (Value < 0.1)
                Value = 0.1f;
            if (Value > 1)
                Value *= 1.2f;
            if (Value > 1.5)
                Value *= 1.2f;
            imageAttributes.SetGamma(Value);

            Point[] points =
     {
        new Point(0, 0),
        new Point(image.Width, 0),
        new Point(0, image.Height),
     };
            Rectangle rect =
                new Rectangle(0, 0, image.Width, image.Height);
            Bitmap outputImage = new Bitmap(
                image.Width,
                image.Height);
            using (Graphics graphics = Graphics.FromImage(outputImage))
            {
                graphics.DrawImage(
                    image,
                    points,
                    rect,
                    GraphicsUnit.Pixel,
                    imageAttributes);
            }
            return outputImage;
        }
    }
}
