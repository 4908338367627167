/*
 * Stand-in for quadaDex's colour helpers, written from their one caller (FrmSticky turns a note's
 * background into a readable text colour): RGB and HSL on a 0-255 scale.
 */
using System;
using System.Drawing;

namespace quadaDex
{
    public class ColorRGB
    {
        public int R, G, B;

        public ColorRGB(Color color)
        {
            R = color.R;
            G = color.G;
            B = color.B;
        }

        public Color GetColor()
        {
            return Color.FromArgb(R, G, B);
        }
    }

    /// <summary>Hue, saturation and lightness, each 0-255.</summary>
    public class ColorHSL
    {
        public int H { get; set; }
        public int S { get; set; }
        public int L { get; set; }
    }

    public static class ColorHelper
    {
        public static ColorHSL RgbToHsl(ColorRGB rgb)
        {
            Color c = rgb.GetColor();
            return new ColorHSL
            {
                H = (int)Math.Round(c.GetHue() / 360 * 255),
                S = (int)Math.Round(c.GetSaturation() * 255),
                L = (int)Math.Round(c.GetBrightness() * 255)
            };
        }

        public static ColorRGB HslToRgb(ColorHSL hsl)
        {
            double h = hsl.H / 255.0 * 6, s = hsl.S / 255.0, l = hsl.L / 255.0;
            double c = (1 - Math.Abs(2 * l - 1)) * s, x = c * (1 - Math.Abs(h % 2 - 1)), m = l - c / 2;
            double[] rgb = h < 1 ? new[] { c, x, 0 } : h < 2 ? new[] { x, c, 0 } : h < 3 ? new[] { 0, c, x }
                : h < 4 ? new[] { 0, x, c } : h < 5 ? new[] { x, 0, c } : new[] { c, 0, x };
            Func<double, int> to255 = v => Math.Max(0, Math.Min(255, (int)Math.Round((v + m) * 255)));
            return new ColorRGB(Color.FromArgb(to255(rgb[0]), to255(rgb[1]), to255(rgb[2])));
        }
    }
}
