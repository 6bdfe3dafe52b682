// Stands in for YLScsDrawing.Imaging.Filters.FreeTransform (a free image-warping library, not served
// by any registry): maps a bitmap onto any four corners by a projective transform, written from
// ImagingSDK's _Transform, the one caller.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace YLScsDrawing.Imaging.Filters
{
    public class FreeTransform
    {
        private Bitmap _source;

        /// <summary>Set: the picture to warp. Get: the warped picture, its top-left at ImageLocation,
        /// reaching to the farthest corner; outside the four corners it is transparent.</summary>
        public Bitmap Bitmap
        {
            get { return Warp(); }
            set { _source = value; }
        }

        /// <summary>Where the source's top-left, top-right, bottom-right and bottom-left go.</summary>
        public PointF[] FourCorners { get; set; }

        public bool IsBilinearInterpolation { get; set; }

        public Point ImageLocation { get; set; }

        private Bitmap Warp()
        {
            PointF[] q = FourCorners;
            float maxX = Math.Max(Math.Max(q[0].X, q[1].X), Math.Max(q[2].X, q[3].X));
            float maxY = Math.Max(Math.Max(q[0].Y, q[1].Y), Math.Max(q[2].Y, q[3].Y));
            int w = Math.Max(1, (int)Math.Ceiling(maxX) - ImageLocation.X);
            int h = Math.Max(1, (int)Math.Ceiling(maxY) - ImageLocation.Y);

            // Unit square -> quad: x = (a u + b v + c) / (g u + h v + 1), y likewise with d, e, f.
            double dx1 = q[1].X - q[2].X, dx2 = q[3].X - q[2].X, dx3 = q[0].X - q[1].X + q[2].X - q[3].X;
            double dy1 = q[1].Y - q[2].Y, dy2 = q[3].Y - q[2].Y, dy3 = q[0].Y - q[1].Y + q[2].Y - q[3].Y;
            double den = dx1 * dy2 - dx2 * dy1;
            double g = den == 0 ? 0 : (dx3 * dy2 - dx2 * dy3) / den;
            double hh = den == 0 ? 0 : (dx1 * dy3 - dx3 * dy1) / den;
            double a = q[1].X - q[0].X + g * q[1].X, b = q[3].X - q[0].X + hh * q[3].X, c = q[0].X;
            double d = q[1].Y - q[0].Y + g * q[1].Y, e = q[3].Y - q[0].Y + hh * q[3].Y, f = q[0].Y;
            // Its inverse (adjugate) maps a target point back into the unit square.
            double A = e - f * hh, B = c * hh - b, C = b * f - c * e;
            double D = f * g - d, E = a - c * g, F = c * d - a * f;
            double G = d * hh - e * g, H = b * g - a * hh, I = a * e - b * d;

            int sw = _source.Width, sh = _source.Height;
            int[] src = Read(_source);
            int[] dst = new int[w * h];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    double px = x + ImageLocation.X + 0.5, py = y + ImageLocation.Y + 0.5;
                    double z = G * px + H * py + I;
                    if (z == 0) continue;
                    double u = (A * px + B * py + C) / z, v = (D * px + E * py + F) / z;
                    if (u < 0 || u > 1 || v < 0 || v > 1) continue;
                    double sx = u * sw - 0.5, sy = v * sh - 0.5;
                    if (!IsBilinearInterpolation)
                    {
                        dst[y * w + x] = src[Clamp((int)Math.Round(sy), sh) * sw + Clamp((int)Math.Round(sx), sw)];
                        continue;
                    }
                    int x0 = (int)Math.Floor(sx), y0 = (int)Math.Floor(sy);
                    double fx = sx - x0, fy = sy - y0;
                    int p00 = src[Clamp(y0, sh) * sw + Clamp(x0, sw)], p10 = src[Clamp(y0, sh) * sw + Clamp(x0 + 1, sw)];
                    int p01 = src[Clamp(y0 + 1, sh) * sw + Clamp(x0, sw)], p11 = src[Clamp(y0 + 1, sh) * sw + Clamp(x0 + 1, sw)];
                    int r = 0;
                    for (int s = 0; s < 32; s += 8)
                    {
                        double top = ((p00 >> s) & 255) * (1 - fx) + ((p10 >> s) & 255) * fx;
                        double bottom = ((p01 >> s) & 255) * (1 - fx) + ((p11 >> s) & 255) * fx;
                        r |= ((int)Math.Round(top * (1 - fy) + bottom * fy) & 255) << s;
                    }
                    dst[y * w + x] = r;
                }
            }
            Bitmap result = new Bitmap(w, h, PixelFormat.Format32bppArgb);
            BitmapData bd = result.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < h; y++) Marshal.Copy(dst, y * w, bd.Scan0 + y * bd.Stride, w);
            result.UnlockBits(bd);
            return result;
        }

        private static int Clamp(int v, int size)
        {
            return v < 0 ? 0 : (v >= size ? size - 1 : v);
        }

        private static int[] Read(Bitmap bm)
        {
            int w = bm.Width, h = bm.Height;
            int[] px = new int[w * h];
            BitmapData bd = bm.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < h; y++) Marshal.Copy(bd.Scan0 + y * bd.Stride, px, y * w, w);
            bm.UnlockBits(bd);
            return px;
        }
    }
}
