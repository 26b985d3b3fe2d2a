// Stand-in for the AForge.NET library's members that this project calls (AForge, AForge.Imaging,
// AForge.Math.Random): ranges, points, colour spaces and the uniform random generator.
using System;
using System.Drawing;

namespace AForge
{
    public struct IntRange
    {
        public int Min, Max;
        public IntRange(int min, int max) { Min = min; Max = max; }
        public bool IsInside(int x) { return x >= Min && x <= Max; }
    }

    public struct DoubleRange
    {
        public double Min, Max;
        public DoubleRange(double min, double max) { Min = min; Max = max; }
        public bool IsInside(double x) { return x >= Min && x <= Max; }
    }

    public struct IntPoint
    {
        public int X, Y;
        public IntPoint(int x, int y) { X = x; Y = y; }
    }
}

namespace AForge.Math.Random
{
    // Uniform random values in the given range.
    public class UniformGenerator
    {
        private static readonly System.Random seeds = new System.Random();
        private readonly System.Random random;
        private readonly AForge.DoubleRange range;

        public UniformGenerator(AForge.DoubleRange range)
        {
            this.range = range;
            lock (seeds) { random = new System.Random(seeds.Next()); }
        }

        public double Next() { return range.Min + random.NextDouble() * (range.Max - range.Min); }
    }
}

namespace AForge.Imaging
{
    // An RGB colour; R, G and B are the channel indexes of the stand-in's Pixels (red, green, blue order).
    public class RGB
    {
        public const short R = 0;
        public const short G = 1;
        public const short B = 2;
        public byte Red, Green, Blue;

        public RGB(byte red, byte green, byte blue) { Red = red; Green = green; Blue = blue; }
        public RGB(Color color) : this(color.R, color.G, color.B) { }
        /// <summary>
        /// Colour from this stub's RGB is always opaque: the constructor taking a Color drops its
        /// alpha and this getter builds the colour from red, green and blue only, unlike AForge's
        /// RGB, which has an Alpha field that both keep.
        /// </summary>
        public Color Color { get { return Color.FromArgb(Red, Green, Blue); } }
    }

    // Hue in degrees 0..359, saturation and luminance in 0..1.
    public class HSL
    {
        public int Hue;
        public float Saturation, Luminance;

        public HSL(int hue, float saturation, float luminance) { Hue = hue; Saturation = saturation; Luminance = luminance; }

        public static HSL FromRGB(RGB rgb)
        {
            float r = rgb.Red / 255f, g = rgb.Green / 255f, b = rgb.Blue / 255f;
            float max = System.Math.Max(r, System.Math.Max(g, b)), min = System.Math.Min(r, System.Math.Min(g, b));
            float l = (max + min) / 2, d = max - min, s = 0, h = 0;
            if (d > 0)
            {
                s = l <= 0.5f ? d / (max + min) : d / (2 - max - min);
                if (max == r) h = (g - b) / d + (g < b ? 6 : 0);
                else if (max == g) h = (b - r) / d + 2;
                else h = (r - g) / d + 4;
                h *= 60;
            }
            return new HSL((int)System.Math.Round(h) % 360, s, l);
        }

        public RGB ToRGB()
        {
            float s = System.Math.Max(0, System.Math.Min(1, Saturation)), l = System.Math.Max(0, System.Math.Min(1, Luminance));
            if (s == 0)
            {
                byte v = (byte)System.Math.Round(l * 255);
                return new RGB(v, v, v);
            }
            float q = l < 0.5f ? l * (1 + s) : l + s - l * s, p = 2 * l - q, h = (((Hue % 360) + 360) % 360) / 360f;
            return new RGB(Channel(p, q, h + 1 / 3f), Channel(p, q, h), Channel(p, q, h - 1 / 3f));
        }

        private static byte Channel(float p, float q, float t)
        {
            if (t < 0) t += 1;
            if (t > 1) t -= 1;
            float v = t < 1 / 6f ? p + (q - p) * 6 * t : t < 0.5f ? q : t < 2 / 3f ? p + (q - p) * (2 / 3f - t) * 6 : p;
            return (byte)System.Math.Round(v * 255);
        }
    }

    // Y in 0..1, Cb and Cr in -0.5..0.5.
    public class YCbCr
    {
        public const short YIndex = 0;
        public const short CbIndex = 1;
        public const short CrIndex = 2;
        public float Y, Cb, Cr;

        public YCbCr(float y, float cb, float cr) { Y = y; Cb = cb; Cr = cr; }

        public static YCbCr FromRGB(RGB rgb)
        {
            float r = rgb.Red / 255f, g = rgb.Green / 255f, b = rgb.Blue / 255f;
            return new YCbCr(0.299f * r + 0.587f * g + 0.114f * b,
                             -0.168736f * r - 0.331264f * g + 0.5f * b,
                             0.5f * r - 0.418688f * g - 0.081312f * b);
        }

        public RGB ToRGB()
        {
            return new RGB(ToByte(Y + 1.402f * Cr), ToByte(Y - 0.344136f * Cb - 0.714136f * Cr), ToByte(Y + 1.772f * Cb));
        }

        private static byte ToByte(float v) { return (byte)System.Math.Max(0, System.Math.Min(255, System.Math.Round(v * 255))); }
    }
}
