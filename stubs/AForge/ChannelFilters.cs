// Stand-in for the AForge.NET imaging library's members that this project calls: the RGB channel
// filters ChannelFiltering, ExtractChannel, ReplaceChannel, RotateChannels and
// ExtractNormalizedRGBChannel. Channels are given by the RGB.R / RGB.G / RGB.B indexes; alpha is kept.
using System;
using System.Drawing;

namespace AForge.Imaging.Filters
{
    // A channel value outside its channel's range is set to that channel's fill value; the other
    // channels of the pixel stay. A grey picture uses the red range and fill.
    public class ChannelFiltering : BaseFilter
    {
        public IntRange Red { get; set; } = new IntRange(0, 255);
        public IntRange Green { get; set; } = new IntRange(0, 255);
        public IntRange Blue { get; set; } = new IntRange(0, 255);
        public byte FillRed { get; set; }
        public byte FillGreen { get; set; }
        public byte FillBlue { get; set; }

        protected override Pixels Process(Pixels source)
        {
            IntRange[] ranges = { Red, Green, Blue };
            byte[] fills = { FillRed, FillGreen, FillBlue };
            return PointRule.Tables(source, c => PointRule.Table(v => ranges[c].IsInside(v) ? v : fills[c]));
        }
    }

    // One channel as an 8bpp grey picture.
    public class ExtractChannel : BaseFilter
    {
        private readonly short channel;

        public ExtractChannel(short channel)
        {
            this.channel = channel;
        }

        protected override Pixels Process(Pixels source)
        {
            return PointRule.Grays(source, c => channel == RGB.R ? c.R : channel == RGB.G ? c.G : c.B);
        }
    }

    // The channel takes the values of a grey picture of the same size.
    public class ReplaceChannel : BaseFilter
    {
        private readonly short channel;
        private readonly Bitmap channelImage;

        public ReplaceChannel(short channel, Bitmap channelImage)
        {
            this.channel = channel; this.channelImage = channelImage;
        }

        protected override Pixels Process(Pixels source)
        {
            Pixels gray = Pixels.Read(channelImage).ToGray();
            Pixels result = source.Same(true);
            for (int y = 0; y < source.Height; y++)
                for (int x = 0; x < source.Width; x++)
                    result[x, y, channel] = gray[x, y, 0];
            return result;
        }
    }

    // Red takes the blue value, green the red value and blue the green value.
    public class RotateChannels : BaseFilter
    {
        protected override Pixels Process(Pixels source)
        {
            return PointRule.Colors(source, c => Color.FromArgb(c.B, c.R, c.G));
        }
    }

    // channel * 255 / (R + G + B), whole part, as an 8bpp grey picture (0 for black).
    public class ExtractNormalizedRGBChannel : BaseFilter
    {
        private readonly short channel;

        public ExtractNormalizedRGBChannel(short channel)
        {
            this.channel = channel;
        }

        protected override Pixels Process(Pixels source)
        {
            return PointRule.Grays(source, c =>
            {
                int sum = c.R + c.G + c.B;
                int value = channel == RGB.R ? c.R : channel == RGB.G ? c.G : c.B;
                return sum == 0 ? 0 : value * 255 / sum;
            });
        }
    }
}
