// Stand-in for the AForge.NET imaging library's members that this project calls: the HSL filters
// HSLFiltering, HSLLinear, HueModifier, SaturationCorrection, BrightnessCorrection and
// ContrastCorrection, and the YCbCr filters YCbCrLinear, YCbCrFiltering and YCbCrExtractChannel.
// Saturation, brightness and contrast correction hand their work to the HSLLinear rule with ranges
// worked out from their value. Alpha is kept.
using System;
using System.Drawing;

namespace AForge.Imaging.Filters
{
    // A pixel is inside when its hue, saturation and luminance are all inside their ranges.
    // FillOutsideRange true paints the pixels outside with FillColor, false those inside.
    public class HSLFiltering : BaseFilter
    {
        public IntRange Hue { get; set; } = new IntRange(0, 359);
        public DoubleRange Saturation { get; set; } = new DoubleRange(0, 1);
        public DoubleRange Luminance { get; set; } = new DoubleRange(0, 1);
        public HSL FillColor { get; set; } = new HSL(0, 0, 0);
        public bool FillOutsideRange { get; set; } = true;

        protected override Pixels Process(Pixels source)
        {
            Color fill = FillColor.ToRGB().Color;
            return PointRule.Colors(source, c =>
            {
                HSL hsl = HSL.FromRGB(new RGB(c));
                bool inside = Hue.IsInside(hsl.Hue) && Saturation.IsInside(hsl.Saturation) && Luminance.IsInside(hsl.Luminance);
                return inside != FillOutsideRange ? fill : c;
            });
        }
    }

    // Luminance and saturation each go linearly from their input range to their output range
    // (clamped outside the input range); the ranges not set are the full 0..1.
    public class HSLLinear : BaseFilter
    {
        private readonly HslLinearRule rule = new HslLinearRule();

        public DoubleRange InLuminance { get { return rule.InLuminance; } set { rule.InLuminance = value; } }
        public DoubleRange OutSaturation { get { return rule.OutSaturation; } set { rule.OutSaturation = value; } }

        protected override Pixels Process(Pixels source)
        {
            return rule.Apply(source);
        }
    }

    // Every pixel's hue is set to the given value; saturation and luminance stay (grey stays grey).
    public class HueModifier : BaseFilter
    {
        private readonly int hue;

        public HueModifier(int hue)
        {
            this.hue = hue;
        }

        protected override Pixels Process(Pixels source)
        {
            return PointRule.Colors(source, c =>
            {
                HSL hsl = HSL.FromRGB(new RGB(c));
                hsl.Hue = hue;
                return hsl.ToRGB().Color;
            });
        }
    }

    // Saturation * (1 + adjustValue), adjustValue in -1..1: for a rise, input 0..1/(1+adjust) goes to
    // output 0..1; for a fall, input 0..1 goes to output 0..1+adjust.
    public class SaturationCorrection : BaseFilter
    {
        private readonly HslLinearRule rule = new HslLinearRule();

        public SaturationCorrection(double adjustValue)
        {
            if (adjustValue > 0) rule.InSaturation = new DoubleRange(0, 1 / (1 + adjustValue));
            else rule.OutSaturation = new DoubleRange(0, 1 + adjustValue);
        }

        protected override Pixels Process(Pixels source)
        {
            return rule.Apply(source);
        }
    }

    // Luminance + adjustValue, adjustValue in -1..1: for a rise, input 0..1-adjust goes to output
    // adjust..1; for a fall, input -adjust..1 goes to output 0..1+adjust.
    public class BrightnessCorrection : BaseFilter
    {
        private readonly HslLinearRule rule = new HslLinearRule();

        public BrightnessCorrection(double adjustValue)
        {
            if (adjustValue > 0)
            {
                rule.InLuminance = new DoubleRange(0, 1 - adjustValue);
                rule.OutLuminance = new DoubleRange(adjustValue, 1);
            }
            else
            {
                rule.InLuminance = new DoubleRange(-adjustValue, 1);
                rule.OutLuminance = new DoubleRange(0, 1 + adjustValue);
            }
        }

        protected override Pixels Process(Pixels source)
        {
            return rule.Apply(source);
        }
    }

    // 0.5 + (luminance - 0.5) * factor: a factor over 1 stretches input 0.5 -+ 0.5/factor to output
    // 0..1; a factor up to 1 squeezes input 0..1 into output 0.5 -+ 0.5*factor.
    public class ContrastCorrection : BaseFilter
    {
        private readonly HslLinearRule rule = new HslLinearRule();

        public ContrastCorrection(double factor)
        {
            if (factor > 1) rule.InLuminance = new DoubleRange(0.5 - 0.5 / factor, 0.5 + 0.5 / factor);
            else rule.OutLuminance = new DoubleRange(0.5 - 0.5 * factor, 0.5 + 0.5 * factor);
        }

        protected override Pixels Process(Pixels source)
        {
            return rule.Apply(source);
        }
    }

    // Cb and Cr each go linearly from their input range to the full -0.5..0.5 (clamped outside the
    // input range); Y stays.
    public class YCbCrLinear : BaseFilter
    {
        public DoubleRange InCb { get; set; } = new DoubleRange(-0.5, 0.5);
        public DoubleRange InCr { get; set; } = new DoubleRange(-0.5, 0.5);

        protected override Pixels Process(Pixels source)
        {
            DoubleRange full = new DoubleRange(-0.5, 0.5);
            return PointRule.Colors(source, c =>
            {
                YCbCr ycbcr = YCbCr.FromRGB(new RGB(c));
                ycbcr.Cb = (float)HslLinearRule.Linear(ycbcr.Cb, InCb, full);
                ycbcr.Cr = (float)HslLinearRule.Linear(ycbcr.Cr, InCr, full);
                return ycbcr.ToRGB().Color;
            });
        }
    }

    // Pixels whose Cb or Cr is outside its range are painted FillColor; the others are kept.
    public class YCbCrFiltering : BaseFilter
    {
        public DoubleRange Cb { get; set; } = new DoubleRange(-0.5, 0.5);
        public DoubleRange Cr { get; set; } = new DoubleRange(-0.5, 0.5);
        public YCbCr FillColor { get; set; } = new YCbCr(0, 0, 0);

        protected override Pixels Process(Pixels source)
        {
            Color fill = FillColor.ToRGB().Color;
            return PointRule.Colors(source, c =>
            {
                YCbCr ycbcr = YCbCr.FromRGB(new RGB(c));
                return Cb.IsInside(ycbcr.Cb) && Cr.IsInside(ycbcr.Cr) ? c : fill;
            });
        }
    }

    // One YCbCr channel as an 8bpp grey picture: Y 0..1 and Cb, Cr -0.5..0.5 scaled to 0..255.
    public class YCbCrExtractChannel : BaseFilter
    {
        private readonly short channel;

        public YCbCrExtractChannel(short channel)
        {
            this.channel = channel;
        }

        protected override Pixels Process(Pixels source)
        {
            return PointRule.Grays(source, c =>
            {
                YCbCr ycbcr = YCbCr.FromRGB(new RGB(c));
                return channel == YCbCr.YIndex ? ycbcr.Y * 255 : ((channel == YCbCr.CbIndex ? ycbcr.Cb : ycbcr.Cr) + 0.5) * 255;
            });
        }
    }

    // The HSLLinear rule, shared with the corrections based on it. On a grey picture only the
    // luminance map applies.
    internal class HslLinearRule
    {
        public DoubleRange InLuminance = new DoubleRange(0, 1), OutLuminance = new DoubleRange(0, 1);
        public DoubleRange InSaturation = new DoubleRange(0, 1), OutSaturation = new DoubleRange(0, 1);

        public Pixels Apply(Pixels source)
        {
            if (source.IsGray)
                return PointRule.Tables(source, c => PointRule.Table(v => 255 * Linear(v / 255.0, InLuminance, OutLuminance)));
            return PointRule.Colors(source, c =>
            {
                HSL hsl = HSL.FromRGB(new RGB(c));
                hsl.Luminance = (float)Linear(hsl.Luminance, InLuminance, OutLuminance);
                hsl.Saturation = (float)Linear(hsl.Saturation, InSaturation, OutSaturation);
                return hsl.ToRGB().Color;
            });
        }

        // v from the input range to the output range; below or above it gives the output's end.
        public static double Linear(double v, DoubleRange input, DoubleRange output)
        {
            if (v <= input.Min) return output.Min;
            if (v >= input.Max) return output.Max;
            return output.Min + (v - input.Min) * (output.Max - output.Min) / (input.Max - input.Min);
        }
    }
}
