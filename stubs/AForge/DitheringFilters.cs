// Stand-in for the AForge.NET imaging library's members that this project calls: OrderedDithering,
// BayerDithering, ErrorDiffusionToAdjacentNeighbors, FloydSteinbergDithering, BurkesDithering,
// JarvisJudiceNinkeDithering, SierraDithering and StuckiDithering.
// All of them turn 8bpp grey pictures into black (0) and white (255); a colour picture is dithered
// through its grey version, and the result is an 8bpp grey picture.
using System;

namespace AForge.Imaging.Filters
{
    // The picture is tiled with the threshold matrix: a pixel becomes white if it is equal to or
    // higher than the matrix value at its place in the tile, black otherwise.
    public class OrderedDithering : BaseFilter
    {
        private readonly byte[,] matrix;

        public OrderedDithering() : this(new byte[4, 4]
            {
                {  95, 233, 127, 255 },
                { 159,  31, 191,  63 },
                { 111, 239,  79, 207 },
                { 175,  47, 143,  15 }
            })
        {
        }

        internal OrderedDithering(byte[,] matrix)
        {
            this.matrix = matrix;
        }

        protected override Pixels Process(Pixels source)
        {
            Pixels gray = source.ToGray();
            Pixels result = new Pixels(gray.Width, gray.Height, 1);
            int rows = matrix.GetLength(0), columns = matrix.GetLength(1);
            for (int y = 0; y < gray.Height; y++)
                for (int x = 0; x < gray.Width; x++)
                    result[x, y, 0] = (byte)(gray[x, y, 0] >= matrix[y % rows, x % columns] ? 255 : 0);
            return result;
        }
    }

    public class BayerDithering : OrderedDithering
    {
        public BayerDithering() : base(new byte[4, 4]
            {
                {   0, 192,  48, 240 },
                { 128,  64, 176, 112 },
                {  32, 224,  16, 208 },
                { 160,  96, 144,  80 }
            })
        {
        }
    }

    // Pixels are taken row by row, left to right: each becomes white if its value (with the error
    // it has received) is 128 or more, black otherwise, and the difference (the error) is shared out
    // to its neighbours in proportion to the coefficients. The first array is for the pixels right
    // of it on its row (x+1, x+2, ...); array i (i >= 1) is for row y+i, centred under it.
    // Shares falling outside the picture are lost.
    public class ErrorDiffusionToAdjacentNeighbors : BaseFilter
    {
        private readonly int[][] coefficients;

        public ErrorDiffusionToAdjacentNeighbors(int[][] coefficients)
        {
            this.coefficients = coefficients;
        }

        protected override Pixels Process(Pixels source)
        {
            Pixels gray = source.ToGray();
            int width = gray.Width, height = gray.Height;
            double sum = 0;
            foreach (int[] row in coefficients)
                foreach (int c in row) sum += c;
            double[] values = new double[gray.Data.Length];
            for (int i = 0; i < values.Length; i++) values[i] = gray.Data[i];
            Pixels result = new Pixels(width, height, 1);
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    double value = values[y * width + x];
                    byte output = (byte)(value >= 128 ? 255 : 0);
                    result[x, y, 0] = output;
                    double error = (value - output) / sum;
                    for (int r = 0; r < coefficients.Length; r++)
                    {
                        int[] row = coefficients[r];
                        int ny = y + r;
                        int start = r == 0 ? x + 1 : x - row.Length / 2;
                        if (ny >= height) break;
                        for (int j = 0; j < row.Length; j++)
                        {
                            int nx = start + j;
                            if (nx >= 0 && nx < width) values[ny * width + nx] += error * row[j];
                        }
                    }
                }
            return result;
        }
    }

    public class FloydSteinbergDithering : ErrorDiffusionToAdjacentNeighbors
    {
        public FloydSteinbergDithering() : base(new int[][] { new[] { 7 }, new[] { 3, 5, 1 } })
        {
        }
    }

    public class BurkesDithering : ErrorDiffusionToAdjacentNeighbors
    {
        public BurkesDithering() : base(new int[][] { new[] { 8, 4 }, new[] { 2, 4, 8, 4, 2 } })
        {
        }
    }

    public class JarvisJudiceNinkeDithering : ErrorDiffusionToAdjacentNeighbors
    {
        public JarvisJudiceNinkeDithering() : base(new int[][] { new[] { 7, 5 }, new[] { 3, 5, 7, 5, 3 }, new[] { 1, 3, 5, 3, 1 } })
        {
        }
    }

    public class SierraDithering : ErrorDiffusionToAdjacentNeighbors
    {
        public SierraDithering() : base(new int[][] { new[] { 5, 3 }, new[] { 2, 4, 5, 4, 2 }, new[] { 2, 3, 2 } })
        {
        }
    }

    public class StuckiDithering : ErrorDiffusionToAdjacentNeighbors
    {
        public StuckiDithering() : base(new int[][] { new[] { 8, 4 }, new[] { 2, 4, 8, 4, 2 }, new[] { 1, 2, 4, 2, 1 } })
        {
        }
    }
}
