/*
 * Converts colors between RGB and HSL. FromRGB reads hue, saturation and brightness from
 * System.Drawing's Color, and the property setters bring each value into range. RGB converts back
 * with the usual two-bound (p, q) formula, and Channel derives each component from the hue shifted
 * by a third of the circle.
 */
using System;
using System.Drawing;

namespace Imaging.SDK.Tools
{
    public static partial class ColorTools
    {
        /// <summary>
        /// A color as hue (degrees, wraps round 0..360), saturation and luminance (each 0..1,
        /// values outside are clamped).
        /// </summary>
        public class HSL
        {
            private float _hue = 0;
            public float Hue
            {
                get { return _hue; }
                // C# % keeps the sign of the dividend, hence the second +360: -30 gives -30, then
                // 330, then 330; 725 gives 5.
                set { _hue = ((value % 360) + 360) % 360; }
            }

            private float _saturation = 0;
            public float Saturation
            {
                get { return _saturation; }
                set { _saturation = Math.Max(0f, Math.Min(1f, value)); }
            }

            private float _luminance = 0;
            public float Luminance
            {
                get { return _luminance; }
                set { _luminance = Math.Max(0f, Math.Min(1f, value)); }
            }

            public static HSL FromRGB(byte R, byte G, byte B)
            {
                Color c = Color.FromArgb(R, G, B);
                HSL hsl = new HSL();
                hsl.Hue = c.GetHue();
                hsl.Saturation = c.GetSaturation();
                hsl.Luminance = c.GetBrightness();
                return hsl;
            }

            public Color RGB
            {
                get
                {
                    // With no saturation every channel equals luminance, so p and q are skipped: L
                    // 0.5 gives gray 128.
                    if (_saturation == 0)
                    {
                        int v = (int)Math.Round(_luminance * 255);
                        return Color.FromArgb(v, v, v);
                    }
                    // q is the highest channel value and p the lowest; L 0.5 with S 1 gives q 1
                    // and p 0.
                    float q = _luminance < 0.5f ? _luminance * (1 + _saturation) : _luminance + _saturation - _luminance * _saturation;
                    float p = 2 * _luminance - q;
                    float h = _hue / 360f;
                    // Red is sampled a third ahead and blue a third behind: hue 0, S 1, L 0.5
                    // gives red t 1/3 → 255, green t 0 → 0, blue t -1/3 → 2/3 → 0.
                    return Color.FromArgb(Channel(p, q, h + 1f / 3), Channel(p, q, h), Channel(p, q, h - 1f / 3));
                }
            }

            private static int Channel(float p, float q, float t)
            {
                // h lies in 0..1, so the ±1/3 offsets leave that range by at most 1/3 and one wrap
                // is enough.
                if (t < 0) t += 1;
                if (t > 1) t -= 1;
                float v = p;
                if (t < 1f / 6) v = p + (q - p) * 6 * t;
                else if (t < 0.5f) v = q;
                else if (t < 2f / 3) v = p + (q - p) * (2f / 3 - t) * 6;
                // The clamp keeps float rounding error from going outside 0..255.
                return (int)Math.Round(Math.Max(0f, Math.Min(1f, v)) * 255);
            }
        }
    }
}
