// Stand-in for the AForge.NET imaging library's members that this project calls: the canvas filters
// CanvasCrop, CanvasFill and CanvasMove, and PointedColorFloodFill. The picture keeps its size and format.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace AForge.Imaging.Filters
{
    // Keeps the rectangle and fills everything outside it with the colour.
    public class CanvasCrop : BaseFilter
    {
        private readonly Rectangle rectangle;
        private readonly Color fill;

        public CanvasCrop(Rectangle rectangle, Color fill)
        {
            this.rectangle = rectangle; this.fill = fill;
        }

        protected override Pixels Process(Pixels source)
        {
            return Canvas.Remap(source, fill, (x, y) => rectangle.Contains(x, y) ? new Point(x, y) : Canvas.None);
        }
    }

    // Fills the rectangle with the colour and keeps everything outside it.
    public class CanvasFill : BaseFilter
    {
        private readonly Rectangle rectangle;
        private readonly Color fill;

        public CanvasFill(Rectangle rectangle, Color fill)
        {
            this.rectangle = rectangle; this.fill = fill;
        }

        protected override Pixels Process(Pixels source)
        {
            return Canvas.Remap(source, fill, (x, y) => rectangle.Contains(x, y) ? Canvas.None : new Point(x, y));
        }
    }

    // Moves the picture by the offset (negative: left / up); the uncovered strips get the colour.
    public class CanvasMove : BaseFilter
    {
        private readonly IntPoint offset;
        private readonly Color fill;

        public CanvasMove(IntPoint offset, Color fill)
        {
            this.offset = offset; this.fill = fill;
        }

        protected override Pixels Process(Pixels source)
        {
            return Canvas.Remap(source, fill, (x, y) => new Point(x - offset.X, y - offset.Y));
        }
    }

    // Fills the region of the start point's colour that is connected (4-neighbours) to the start
    // point, the top-left pixel, with the fill colour.
    public class PointedColorFloodFill : BaseFilter
    {
        private readonly Color fill;
        private readonly Point start = new Point(0, 0);

        public PointedColorFloodFill(Color fill)
        {
            this.fill = fill;
        }

        protected override Pixels Process(Pixels source)
        {
            Pixels result = source.Same(true);
            bool[] seen = new bool[source.Width * source.Height];
            Stack<Point> todo = new Stack<Point>();
            todo.Push(start);
            seen[start.Y * source.Width + start.X] = true;
            while (todo.Count > 0)
            {
                Point p = todo.Pop();
                Canvas.Paint(result, p.X, p.Y, fill);
                foreach (Point n in new[] { new Point(p.X - 1, p.Y), new Point(p.X + 1, p.Y), new Point(p.X, p.Y - 1), new Point(p.X, p.Y + 1) })
                {
                    if (n.X < 0 || n.Y < 0 || n.X >= source.Width || n.Y >= source.Height || seen[n.Y * source.Width + n.X]) continue;
                    if (!Canvas.SameColor(source, n.X, n.Y, start.X, start.Y)) continue;
                    seen[n.Y * source.Width + n.X] = true;
                    todo.Push(n);
                }
            }
            return result;
        }
    }

    // Painting rules shared by the canvas, fill, geometry and marker filters.
    internal static class Canvas
    {
        public static readonly Point None = new Point(-1, -1);

        // Each result pixel is the source pixel that from(x, y) names, or the fill colour when that
        // lies outside the picture.
        public static Pixels Remap(Pixels source, Color fill, Func<int, int, Point> from)
        {
            Pixels result = source.Same(false);
            for (int y = 0; y < source.Height; y++)
                for (int x = 0; x < source.Width; x++)
                {
                    Point p = from(x, y);
                    if (p.X < 0 || p.Y < 0 || p.X >= source.Width || p.Y >= source.Height)
                        Paint(result, x, y, fill);
                    else
                        for (int c = 0; c < source.Channels; c++) result[x, y, c] = source[p.X, p.Y, c];
                }
            return result;
        }

        // Writes the colour, with its alpha on an ARGB picture (its luminance on a grey one).
        public static void Paint(Pixels p, int x, int y, Color color)
        {
            p.SetColor(x, y, color);
            if (p.Channels == 4) p[x, y, 3] = color.A;
        }

        // Whether the pixel has the colour (on a grey picture: the colour's luminance); alpha is not compared.
        public static bool IsColor(Pixels p, int x, int y, Color color)
        {
            Pixels probe = new Pixels(1, 1, p.Channels);
            probe.SetColor(0, 0, color);
            for (int c = 0; c < p.ColorChannels; c++)
                if (p[x, y, c] != probe[0, 0, c]) return false;
            return true;
        }

        public static bool SameColor(Pixels p, int x1, int y1, int x2, int y2)
        {
            for (int c = 0; c < p.ColorChannels; c++)
                if (p[x1, y1, c] != p[x2, y2, c]) return false;
            return true;
        }
    }
}
