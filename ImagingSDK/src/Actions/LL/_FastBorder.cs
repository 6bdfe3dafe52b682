/*
 * Surrounds a bitmap with a solid BorderColor band BorderWidth pixels wide by drawing it unscaled
 * onto a larger canvas cleared to that color.
 */
using Imaging.SDK;
using Imaging.SDK.Actions.LL;
using System.Drawing;
namespace Imaging.SDK.Actions.LL
{
    public static class _FastBorder
    {
        public static Bitmap FastBorder(Bitmap Image, int BorderWidth, Color BorderColor)
        {

            Bitmap bmpSrc = new Bitmap(Image.Width + (BorderWidth * 2), Image.Height + (BorderWidth * 2));
            Graphics g = Graphics.FromImage(bmpSrc);
            g.Clear(BorderColor);
            g.DrawImageUnscaled(Image, BorderWidth, BorderWidth);
            return bmpSrc;

        }
    }

}
