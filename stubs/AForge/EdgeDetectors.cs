// Stand-in for the AForge.NET imaging library's members that this project calls: the edge detectors
// SobelEdgeDetector, CannyEdgeDetector, DifferenceEdgeDetector and HomogenityEdgeDetector.
// Grey in, grey out (a colour picture is first turned grey). Neighbours outside the picture take the
// value of the nearest pixel inside, so the picture's own border is not taken for an edge.
using System;
using System.Collections.Generic;

namespace AForge.Imaging.Filters
{
    // The Sobel gradient's magnitude, sqrt(Gx^2 + Gy^2), capped at 255.
    public class SobelEdgeDetector : BaseFilter
    {
        protected override Pixels Process(Pixels source)
        {
            Pixels gray = source.ToGray();
            return EdgeRule.Map(gray, (x, y) =>
            {
                double gx, gy;
                EdgeRule.Sobel(gray, x, y, out gx, out gy);
                return System.Math.Sqrt(gx * gx + gy * gy);
            });
        }
    }

    // Gaussian smoothing (sigma 1.4, 5x5), the Sobel gradient, thinning to the local maxima along
    // the gradient direction, then hysteresis: maxima of at least 100 are edges, and so are maxima
    // of at least 20 that touch an edge. Edges are white (255) on black.
    public class CannyEdgeDetector : BaseFilter
    {
        private const double sigma = 1.4, lowThreshold = 20, highThreshold = 100;
        private const int size = 5;

        protected override Pixels Process(Pixels source)
        {
            Pixels gray = Convolution.Convolve(source.ToGray(), GaussianKernels.Kernel(sigma, size));
            int w = gray.Width, h = gray.Height;
            double[] magnitude = new double[w * h];
            int[] sector = new int[w * h];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    double gx, gy;
                    EdgeRule.Sobel(gray, x, y, out gx, out gy);
                    magnitude[y * w + x] = System.Math.Sqrt(gx * gx + gy * gy);
                    double angle = System.Math.Atan2(gy, gx) * 180 / System.Math.PI;
                    if (angle < 0) angle += 180;
                    sector[y * w + x] = (int)((angle + 22.5) / 45) % 4;
                }

            // The neighbours along the gradient for the sectors 0, 45, 90 and 135 degrees (y runs down).
            int[] stepX = { 1, 1, 0, -1 }, stepY = { 0, 1, 1, 1 };
            double[] thin = new double[w * h];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    int s = sector[y * w + x];
                    double m = magnitude[y * w + x];
                    double ahead = Magnitude(magnitude, w, h, x + stepX[s], y + stepY[s]);
                    double behind = Magnitude(magnitude, w, h, x - stepX[s], y - stepY[s]);
                    thin[y * w + x] = m >= ahead && m > behind ? m : 0;
                }

            Pixels result = new Pixels(w, h, 1);
            Stack<int> open = new Stack<int>();
            for (int i = 0; i < w * h; i++)
                if (thin[i] >= highThreshold)
                {
                    result.Data[i] = 255;
                    open.Push(i);
                }
            while (open.Count > 0)
            {
                int i = open.Pop(), x = i % w, y = i / w;
                for (int ny = System.Math.Max(0, y - 1); ny <= System.Math.Min(h - 1, y + 1); ny++)
                    for (int nx = System.Math.Max(0, x - 1); nx <= System.Math.Min(w - 1, x + 1); nx++)
                    {
                        int n = ny * w + nx;
                        if (result.Data[n] == 0 && thin[n] >= lowThreshold)
                        {
                            result.Data[n] = 255;
                            open.Push(n);
                        }
                    }
            }
            return result;
        }

        private static double Magnitude(double[] magnitude, int w, int h, int x, int y)
        {
            return x < 0 || y < 0 || x >= w || y >= h ? 0 : magnitude[y * w + x];
        }
    }

    // The largest difference between the pixels facing each other across the pixel in 4 directions
    // (horizontal, vertical and the two diagonals).
    public class DifferenceEdgeDetector : BaseFilter
    {
        private static readonly int[] stepX = { 1, 0, 1, -1 }, stepY = { 0, 1, 1, 1 };

        protected override Pixels Process(Pixels source)
        {
            Pixels gray = source.ToGray();
            return EdgeRule.Map(gray, (x, y) =>
            {
                int max = 0;
                for (int d = 0; d < 4; d++)
                    max = System.Math.Max(max, System.Math.Abs(gray.Edge(x + stepX[d], y + stepY[d], 0) - gray.Edge(x - stepX[d], y - stepY[d], 0)));
                return max;
            });
        }
    }

    // The largest difference between the pixel and its 8 neighbours.
    public class HomogenityEdgeDetector : BaseFilter
    {
        protected override Pixels Process(Pixels source)
        {
            Pixels gray = source.ToGray();
            return EdgeRule.Map(gray, (x, y) =>
            {
                int max = 0, v = gray[x, y, 0];
                for (int dy = -1; dy <= 1; dy++)
                    for (int dx = -1; dx <= 1; dx++)
                        max = System.Math.Max(max, System.Math.Abs(v - gray.Edge(x + dx, y + dy, 0)));
                return max;
            });
        }
    }

    internal static class EdgeRule
    {
        // A new grey picture of the same size with rule(x, y) at each pixel (clamped to 0..255).
        public static Pixels Map(Pixels gray, Func<int, int, double> rule)
        {
            Pixels result = new Pixels(gray.Width, gray.Height, 1);
            for (int y = 0; y < gray.Height; y++)
                for (int x = 0; x < gray.Width; x++)
                    result.Set(x, y, 0, rule(x, y));
            return result;
        }

        // The Sobel gradient at (x, y) of a grey picture; gx grows to the right, gy downwards.
        public static void Sobel(Pixels gray, int x, int y, out double gx, out double gy)
        {
            int a = gray.Edge(x - 1, y - 1, 0), b = gray.Edge(x, y - 1, 0), c = gray.Edge(x + 1, y - 1, 0);
            int d = gray.Edge(x - 1, y, 0), f = gray.Edge(x + 1, y, 0);
            int g = gray.Edge(x - 1, y + 1, 0), h = gray.Edge(x, y + 1, 0), i = gray.Edge(x + 1, y + 1, 0);
            gx = (c + 2 * f + i) - (a + 2 * d + g);
            gy = (g + 2 * h + i) - (a + 2 * b + c);
        }
    }
}
