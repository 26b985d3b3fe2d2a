// Stand-in for the AForge.NET imaging library's members that this project calls: Threshold,
// ThresholdWithCarry, IterativeThreshold, OtsuThreshold and SISThreshold.
// All of them binarize 8bpp grey pictures (white 255 / black 0); a colour picture is binarized
// through its grey version, and the result is an 8bpp grey picture.
using System;

namespace AForge.Imaging.Filters
{
    // Pixels at or above the threshold become white, the others black. The adaptive filters below
    // derive from it and only work out the threshold from the picture.
    public class Threshold : BaseFilter
    {
        private readonly int threshold;

        public Threshold(int threshold)
        {
            this.threshold = threshold;
        }

        internal virtual int FindThreshold(Pixels gray)
        {
            return threshold;
        }

        protected override Pixels Process(Pixels source)
        {
            Pixels gray = source.ToGray();
            int t = FindThreshold(gray);
            Pixels result = new Pixels(gray.Width, gray.Height, 1);
            for (int i = 0; i < gray.Data.Length; i++)
                result.Data[i] = (byte)(gray.Data[i] >= t ? 255 : 0);
            return result;
        }

        // The number of pixels of each grey value.
        internal static int[] Histogram(Pixels gray)
        {
            int[] histogram = new int[256];
            foreach (byte v in gray.Data) histogram[v]++;
            return histogram;
        }
    }

    // Along each row the pixel values are summed, starting from 0; where the sum reaches the
    // threshold the pixel becomes white and 255 is taken off the sum, otherwise it becomes black.
    public class ThresholdWithCarry : BaseFilter
    {
        private readonly byte threshold;

        public ThresholdWithCarry(byte threshold)
        {
            this.threshold = threshold;
        }

        protected override Pixels Process(Pixels source)
        {
            Pixels gray = source.ToGray();
            Pixels result = new Pixels(gray.Width, gray.Height, 1);
            for (int y = 0; y < gray.Height; y++)
            {
                int carry = 0;
                for (int x = 0; x < gray.Width; x++)
                {
                    carry += gray[x, y, 0];
                    if (carry >= threshold)
                    {
                        result[x, y, 0] = 255;
                        carry -= 255;
                    }
                }
            }
            return result;
        }
    }

    // Starting from startingThreshold, the threshold becomes the middle of the mean below it and
    // the mean at or above it (an empty side counts as the threshold itself), until it moves by
    // less than minimumError (or no longer moves, or after 256 rounds, so that a minimumError of 0
    // still ends).
    public class IterativeThreshold : Threshold
    {
        private readonly int minimumError;

        public IterativeThreshold(int minimumError, int startingThreshold) : base(startingThreshold)
        {
            this.minimumError = minimumError;
        }

        internal override int FindThreshold(Pixels gray)
        {
            int[] histogram = Histogram(gray);
            int t = base.FindThreshold(gray);
            for (int round = 0; round < 256; round++)
            {
                long countBelow = 0, sumBelow = 0, countAbove = 0, sumAbove = 0;
                for (int v = 0; v < 256; v++)
                {
                    if (v < t) { countBelow += histogram[v]; sumBelow += (long)v * histogram[v]; }
                    else { countAbove += histogram[v]; sumAbove += (long)v * histogram[v]; }
                }
                double meanBelow = countBelow == 0 ? t : (double)sumBelow / countBelow;
                double meanAbove = countAbove == 0 ? t : (double)sumAbove / countAbove;
                int next = (int)((meanBelow + meanAbove) / 2);
                int change = System.Math.Abs(next - t);
                t = next;
                if (change < minimumError || change == 0) break;
            }
            return t;
        }
    }

    // The threshold that splits the histogram into the two classes (below it / at or above it)
    // with the largest between-class variance.
    public class OtsuThreshold : Threshold
    {
        public OtsuThreshold() : base(0)
        {
        }

        internal override int FindThreshold(Pixels gray)
        {
            int[] histogram = Histogram(gray);
            double total = gray.Data.Length, sumAll = 0;
            for (int v = 0; v < 256; v++) sumAll += (double)v * histogram[v];
            double countBelow = 0, sumBelow = 0, best = -1;
            int bestThreshold = 0;
            for (int t = 1; t < 256; t++)
            {
                countBelow += histogram[t - 1];
                sumBelow += (t - 1.0) * histogram[t - 1];
                double countAbove = total - countBelow;
                double variance = 0;
                if (countBelow > 0 && countAbove > 0)
                {
                    double difference = sumBelow / countBelow - (sumAll - sumBelow) / countAbove;
                    variance = countBelow * countAbove * difference * difference;
                }
                if (variance > best)
                {
                    best = variance;
                    bestThreshold = t;
                }
            }
            return bestThreshold;
        }
    }

    // Simple image statistics: the mean of the pixel values weighted by the larger of the
    // horizontal and vertical gradients (neighbours outside the picture repeat the edge pixel);
    // a flat picture, with no gradient, gets threshold 0.
    public class SISThreshold : Threshold
    {
        public SISThreshold() : base(0)
        {
        }

        internal override int FindThreshold(Pixels gray)
        {
            double weightTotal = 0, total = 0;
            for (int y = 0; y < gray.Height; y++)
                for (int x = 0; x < gray.Width; x++)
                {
                    int ex = System.Math.Abs(gray.Edge(x + 1, y, 0) - gray.Edge(x - 1, y, 0));
                    int ey = System.Math.Abs(gray.Edge(x, y + 1, 0) - gray.Edge(x, y - 1, 0));
                    int weight = System.Math.Max(ex, ey);
                    weightTotal += weight;
                    total += weight * gray[x, y, 0];
                }
            return weightTotal == 0 ? 0 : (int)System.Math.Round(total / weightTotal);
        }
    }
}
