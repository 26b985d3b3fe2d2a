// Stand-in for the AForge.NET imaging library's members that this project calls: the colour filters
// Invert, Sepia, Grayscale, GrayscaleToRGB, GammaCorrection, LevelsLinear, ColorRemapping,
// SimplePosterization, HistogramEqualization, ContrastStretch, ColorFiltering and
// EuclideanColorFiltering. Filters that work channel by channel do so on grey pictures too; alpha is kept.
using System;
using System.Drawing;

namespace AForge.Imaging.Filters
{
    public class Invert : BaseFilter
    {
        protected override Pixels Process(Pixels source)
        {
            return PointRule.Tables(source, c => PointRule.Table(v => 255 - v));
        }
    }

    // Old brown photo: the grey value (Y of YIQ) with a fixed warm tint (I = 0.2, Q = 0).
    public class Sepia : BaseFilter
    {
        protected override Pixels Process(Pixels source)
        {
            return PointRule.Colors(source, c =>
            {
                double y = 0.299 * c.R + 0.587 * c.G + 0.114 * c.B, i = 0.2 * 255;
                return Color.FromArgb(Pixels.Clamp(y + 0.956 * i), Pixels.Clamp(y - 0.272 * i), Pixels.Clamp(y - 1.106 * i));
            });
        }
    }

    // 8bpp grey = red * R + green * G + blue * B; a grey picture comes back as a copy.
    public class Grayscale : BaseFilter
    {
        private readonly double red, green, blue;

        public Grayscale(double red, double green, double blue)
        {
            this.red = red; this.green = green; this.blue = blue;
        }

        protected override Pixels Process(Pixels source)
        {
            if (source.IsGray) return source.Same(true);
            return PointRule.Grays(source, c => red * c.R + green * c.G + blue * c.B);
        }
    }

    // Grey in, 24bpp RGB out with R = G = B = the grey value.
    public class GrayscaleToRGB : BaseFilter
    {
        protected override Pixels Process(Pixels source)
        {
            return source.ToGray().Convert(3);
        }
    }

    // Vout = Vin ^ gamma on values scaled to 0..1.
    public class GammaCorrection : BaseFilter
    {
        private readonly double gamma;

        public GammaCorrection(double gamma)
        {
            this.gamma = gamma;
        }

        protected override Pixels Process(Pixels source)
        {
            return PointRule.Tables(source, c => PointRule.Table(v => 255 * System.Math.Pow(v / 255.0, gamma)));
        }
    }

    // Each channel's input range goes linearly to 0..255; values below it become 0, above it 255.
    // A grey picture uses the red range.
    public class LevelsLinear : BaseFilter
    {
        public IntRange InRed { get; set; } = new IntRange(0, 255);
        public IntRange InGreen { get; set; } = new IntRange(0, 255);
        public IntRange InBlue { get; set; } = new IntRange(0, 255);

        protected override Pixels Process(Pixels source)
        {
            IntRange[] ranges = { InRed, InGreen, InBlue };
            return PointRule.Tables(source, c => PointRule.Stretch(ranges[c].Min, ranges[c].Max));
        }
    }

    // Each channel value v becomes map[v] of its channel's map; a grey picture uses the red map.
    public class ColorRemapping : BaseFilter
    {
        private readonly byte[][] maps;

        public ColorRemapping(byte[] red, byte[] green, byte[] blue)
        {
            maps = new byte[][] { red, green, blue };
        }

        protected override Pixels Process(Pixels source)
        {
            return PointRule.Tables(source, c => maps[c]);
        }
    }

    // Each channel is cut into intervals of 64 values; every value takes the middle of its interval,
    // so each channel keeps at most 4 levels (32, 96, 160, 224).
    public class SimplePosterization : BaseFilter
    {
        private const int Interval = 64;

        protected override Pixels Process(Pixels source)
        {
            return PointRule.Tables(source, c => PointRule.Table(v => v / Interval * Interval + Interval / 2));
        }
    }

    // Each channel through its cumulative histogram, so its values spread over 0..255.
    public class HistogramEqualization : BaseFilter
    {
        protected override Pixels Process(Pixels source)
        {
            return PointRule.Tables(source, c =>
            {
                int[] histogram = PointRule.Histogram(source, c);
                int total = source.Width * source.Height, first = 0, sum = 0;
                int[] cumulative = new int[256];
                for (int v = 0; v < 256; v++)
                {
                    sum += histogram[v];
                    cumulative[v] = sum;
                    if (first == 0) first = sum;
                }
                if (total == first) return PointRule.Table(v => v);
                return PointRule.Table(v => (cumulative[v] - first) * 255.0 / (total - first));
            });
        }
    }

    // Each channel's lowest..highest value goes linearly to 0..255.
    public class ContrastStretch : BaseFilter
    {
        protected override Pixels Process(Pixels source)
        {
            return PointRule.Tables(source, c =>
            {
                int[] histogram = PointRule.Histogram(source, c);
                int min = 0, max = 255;
                while (min < 255 && histogram[min] == 0) min++;
                while (max > 0 && histogram[max] == 0) max--;
                if (min >= max) return PointRule.Table(v => v);
                return PointRule.Stretch(min, max);
            });
        }
    }

    // A pixel is inside when its red, green and blue are all inside their ranges. FillOutsideRange
    // true paints the pixels outside with FillColor, false those inside.
    public class ColorFiltering : BaseFilter
    {
        public IntRange Red { get; set; } = new IntRange(0, 255);
        public IntRange Green { get; set; } = new IntRange(0, 255);
        public IntRange Blue { get; set; } = new IntRange(0, 255);
        public bool FillOutsideRange { get; set; } = true;
        public RGB FillColor { get; set; } = new RGB(0, 0, 0);

        protected override Pixels Process(Pixels source)
        {
            return PointRule.Colors(source, c =>
            {
                bool inside = Red.IsInside(c.R) && Green.IsInside(c.G) && Blue.IsInside(c.B);
                return inside != FillOutsideRange ? FillColor.Color : c;
            });
        }
    }

    // Pixels farther than Radius from CenterColor (Euclidean distance in RGB) are painted FillColor.
    public class EuclideanColorFiltering : BaseFilter
    {
        public Color CenterColor { get; set; } = Color.White;
        public short Radius { get; set; } = 100;
        public Color FillColor { get; set; } = Color.Black;

        protected override Pixels Process(Pixels source)
        {
            return PointRule.Colors(source, c =>
            {
                int r = c.R - CenterColor.R, g = c.G - CenterColor.G, b = c.B - CenterColor.B;
                return r * r + g * g + b * b <= Radius * Radius ? c : FillColor;
            });
        }
    }

    // The shared rules of the filters that change each pixel on its own.
    internal static class PointRule
    {
        // Each colour channel c through its own 256-entry table; alpha kept.
        public static Pixels Tables(Pixels source, Func<int, byte[]> tableOf)
        {
            Pixels result = source.Same(true);
            for (int c = 0; c < source.ColorChannels; c++)
            {
                byte[] table = tableOf(c);
                for (int i = c; i < result.Data.Length; i += result.Channels)
                    result.Data[i] = table[result.Data[i]];
            }
            return result;
        }

        public static byte[] Table(Func<int, double> rule)
        {
            byte[] table = new byte[256];
            for (int v = 0; v < 256; v++) table[v] = Pixels.Clamp(rule(v));
            return table;
        }

        // min..max goes linearly to 0..255.
        public static byte[] Stretch(int min, int max)
        {
            return Table(v => v <= min ? 0 : v >= max ? 255 : (v - min) * 255.0 / (max - min));
        }

        public static int[] Histogram(Pixels source, int c)
        {
            int[] histogram = new int[256];
            for (int i = c; i < source.Data.Length; i += source.Channels) histogram[source.Data[i]]++;
            return histogram;
        }

        // Each pixel's colour through the rule (on grey the result's luminance); alpha kept.
        public static Pixels Colors(Pixels source, Func<Color, Color> rule)
        {
            Pixels result = source.Same(true);
            for (int y = 0; y < source.Height; y++)
                for (int x = 0; x < source.Width; x++)
                    result.SetColor(x, y, rule(source.GetColor(x, y)));
            return result;
        }

        // A grey picture whose value at each pixel is the rule of that pixel's colour.
        public static Pixels Grays(Pixels source, Func<Color, double> rule)
        {
            Pixels result = new Pixels(source.Width, source.Height, 1);
            for (int y = 0; y < source.Height; y++)
                for (int x = 0; x < source.Width; x++)
                    result.Set(x, y, 0, rule(source.GetColor(x, y)));
            return result;
        }
    }
}
