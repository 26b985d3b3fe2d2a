// Stand-in for the AForge.NET imaging library's members that this project calls: the mathematical
// morphology filters Erosion, Dilatation, Opening, Closing, TopHat, BottomHat and
// SimpleSkeletonization. The structuring element is the 3x3 square; each colour channel is worked on
// by itself, alpha is kept, and at the border only the neighbours inside the picture count.
using System;

namespace AForge.Imaging.Filters
{
    // Each channel becomes the minimum of its 3x3 neighbourhood.
    public class Erosion : BaseFilter
    {
        protected override Pixels Process(Pixels source)
        {
            return MorphologyRule.Erode(source);
        }
    }

    // Each channel becomes the maximum of its 3x3 neighbourhood.
    public class Dilatation : BaseFilter
    {
        protected override Pixels Process(Pixels source)
        {
            return MorphologyRule.Dilate(source);
        }
    }

    // Erosion followed by dilatation.
    public class Opening : BaseFilter
    {
        protected override Pixels Process(Pixels source)
        {
            return MorphologyRule.Open(source);
        }
    }

    // Dilatation followed by erosion.
    public class Closing : BaseFilter
    {
        protected override Pixels Process(Pixels source)
        {
            return MorphologyRule.Close(source);
        }
    }

    // The source minus its opening.
    public class TopHat : BaseFilter
    {
        protected override Pixels Process(Pixels source)
        {
            return MorphologyRule.Subtract(source, MorphologyRule.Open(source));
        }
    }

    // The closing minus the source.
    public class BottomHat : BaseFilter
    {
        protected override Pixels Process(Pixels source)
        {
            return MorphologyRule.Subtract(MorphologyRule.Close(source), source);
        }
    }

    // Object pixels are those that are not the background colour (black). Of each horizontal run
    // and each vertical run of object pixels only the middle pixel is kept, drawn in the foreground
    // colour (white) on the background: one pixel wide bones horizontally and vertically.
    public class SimpleSkeletonization : BaseFilter
    {
        private const byte background = 0, foreground = 255;

        protected override Pixels Process(Pixels source)
        {
            Pixels gray = source.ToGray();
            Pixels result = new Pixels(gray.Width, gray.Height, 1);
            for (int i = 0; i < result.Data.Length; i++) result.Data[i] = background;
            for (int y = 0; y < gray.Height; y++)
                MarkMiddles(gray, result, gray.Width, x => x, x => y);
            for (int x = 0; x < gray.Width; x++)
                MarkMiddles(gray, result, gray.Height, y => x, y => y);
            return result;
        }

        // Walks one row or column (position i is at (px(i), py(i))) and marks the middle of each run.
        private static void MarkMiddles(Pixels gray, Pixels result, int length, Func<int, int> px, Func<int, int> py)
        {
            int start = -1;
            for (int i = 0; i <= length; i++)
            {
                bool inside = i < length && gray[px(i), py(i), 0] != background;
                if (inside && start < 0) start = i;
                if (!inside && start >= 0)
                {
                    int middle = (start + i - 1) / 2;
                    result[px(middle), py(middle), 0] = foreground;
                    start = -1;
                }
            }
        }
    }

    internal static class MorphologyRule
    {
        public static Pixels Erode(Pixels source)
        {
            return Extreme(source, false);
        }

        public static Pixels Dilate(Pixels source)
        {
            return Extreme(source, true);
        }

        public static Pixels Open(Pixels source)
        {
            return Dilate(Erode(source));
        }

        public static Pixels Close(Pixels source)
        {
            return Erode(Dilate(source));
        }

        // a - b per colour channel (never below 0); alpha is a's.
        public static Pixels Subtract(Pixels a, Pixels b)
        {
            Pixels result = a.Same(true);
            for (int y = 0; y < a.Height; y++)
                for (int x = 0; x < a.Width; x++)
                    for (int c = 0; c < a.ColorChannels; c++)
                        result.Set(x, y, c, a[x, y, c] - b[x, y, c]);
            return result;
        }

        // The maximum (or minimum) of each colour channel over the 3x3 square inside the picture.
        private static Pixels Extreme(Pixels source, bool max)
        {
            Pixels result = source.Same(true);
            for (int y = 0; y < source.Height; y++)
                for (int x = 0; x < source.Width; x++)
                    for (int c = 0; c < source.ColorChannels; c++)
                    {
                        int v = source[x, y, c];
                        for (int ny = System.Math.Max(0, y - 1); ny <= System.Math.Min(source.Height - 1, y + 1); ny++)
                            for (int nx = System.Math.Max(0, x - 1); nx <= System.Math.Min(source.Width - 1, x + 1); nx++)
                                v = max ? System.Math.Max(v, source[nx, ny, c]) : System.Math.Min(v, source[nx, ny, c]);
                        result[x, y, c] = (byte)v;
                    }
            return result;
        }
    }
}
