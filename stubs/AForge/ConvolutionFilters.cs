// Stand-in for the AForge.NET imaging library's members that this project calls: the convolution
// filters Convolution, Blur, Mean, Sharpen, Edges, GaussianBlur and GaussianSharpen.
// One rule for all: each colour channel becomes the weighted sum of the pixel and its neighbours,
// divided by the kernel's sum (by 1 when the sum is 0). Neighbours outside the picture take the value
// of the nearest pixel inside, so a flat area keeps its value up to the border. Alpha is kept.
using System;

namespace AForge.Imaging.Filters
{
    public class Convolution : BaseFilter
    {
        private readonly int[,] kernel;

        public Convolution(int[,] kernel)
        {
            this.kernel = kernel;
        }

        protected override Pixels Process(Pixels source)
        {
            return Convolve(source, kernel);
        }

        // kernel[row, column]: rows run along y, columns along x, centred on the pixel.
        internal static Pixels Convolve(Pixels source, int[,] kernel)
        {
            int rows = kernel.GetLength(0), columns = kernel.GetLength(1);
            int sum = 0;
            foreach (int w in kernel) sum += w;
            int divisor = sum == 0 ? 1 : sum;
            Pixels result = source.Same(true);
            int channels = source.ColorChannels;
            long[] total = new long[channels];
            for (int y = 0; y < source.Height; y++)
                for (int x = 0; x < source.Width; x++)
                {
                    Array.Clear(total, 0, channels);
                    for (int i = 0; i < rows; i++)
                    {
                        int sy = System.Math.Max(0, System.Math.Min(source.Height - 1, y + i - rows / 2));
                        for (int j = 0; j < columns; j++)
                        {
                            int sx = System.Math.Max(0, System.Math.Min(source.Width - 1, x + j - columns / 2));
                            int at = (sy * source.Width + sx) * source.Channels;
                            for (int c = 0; c < channels; c++)
                                total[c] += kernel[i, j] * source.Data[at + c];
                        }
                    }
                    for (int c = 0; c < channels; c++)
                        result.Set(x, y, c, (double)total[c] / divisor);
                }
            return result;
        }
    }

    public class Blur : Convolution
    {
        public Blur() : base(new int[,] { { 1, 2, 3, 2, 1 }, { 2, 4, 5, 4, 2 }, { 3, 5, 6, 5, 3 }, { 2, 4, 5, 4, 2 }, { 1, 2, 3, 2, 1 } })
        {
        }
    }

    public class Mean : Convolution
    {
        public Mean() : base(new int[,] { { 1, 1, 1 }, { 1, 1, 1 }, { 1, 1, 1 } })
        {
        }
    }

    public class Sharpen : Convolution
    {
        public Sharpen() : base(new int[,] { { 0, -1, 0 }, { -1, 5, -1 }, { 0, -1, 0 } })
        {
        }
    }

    public class Edges : Convolution
    {
        public Edges() : base(new int[,] { { 0, -1, 0 }, { -1, 4, -1 }, { 0, -1, 0 } })
        {
        }
    }

    public class GaussianBlur : Convolution
    {
        public GaussianBlur(double sigma, int size) : base(GaussianKernels.Kernel(sigma, size))
        {
        }
    }

    // The Gaussian kernel turned into a sharpening one: every weight negated, the centre set to
    // 2 * sum - centre, so the result is 2 * pixel - blurred pixel.
    public class GaussianSharpen : Convolution
    {
        public GaussianSharpen(double sigma, int size) : base(GaussianKernels.SharpenKernel(sigma, size))
        {
        }
    }

    internal static class GaussianKernels
    {
        // The 2-D Gaussian of the given sigma on a size x size grid, divided by its smallest
        // weight (a corner) and rounded to integers.
        public static int[,] Kernel(double sigma, int size)
        {
            int r = size / 2;
            double corner = Weight(r, r, sigma);
            int[,] kernel = new int[size, size];
            for (int i = 0; i < size; i++)
                for (int j = 0; j < size; j++)
                    kernel[i, j] = (int)System.Math.Round(Weight(i - r, j - r, sigma) / corner);
            return kernel;
        }

        public static int[,] SharpenKernel(double sigma, int size)
        {
            int[,] kernel = Kernel(sigma, size);
            int sum = 0;
            foreach (int w in kernel) sum += w;
            int centre = kernel[size / 2, size / 2];
            for (int i = 0; i < size; i++)
                for (int j = 0; j < size; j++)
                    kernel[i, j] = -kernel[i, j];
            kernel[size / 2, size / 2] = 2 * sum - centre;
            return kernel;
        }

        private static double Weight(int dx, int dy, double sigma)
        {
            return System.Math.Exp(-(dx * dx + dy * dy) / (2 * sigma * sigma));
        }
    }
}
