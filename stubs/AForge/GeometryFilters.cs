// Stand-in for the AForge.NET imaging library's members that this project calls: the geometry filters
// Mirror, Crop, Shrink, ResizeNearestNeighbor / ResizeBilinear / ResizeBicubic, RotateNearestNeighbor /
// RotateBilinear / RotateBicubic and QuadrilateralTransformationNearestNeighbor / QuadrilateralTransformationBilinear.
// Flipping, cropping, scaling and rotating are handed on to System.Drawing, on a 32bpp ARGB copy of the
// picture that is turned back into the picture's own format afterwards (Graphics cannot draw on 8bpp).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace AForge.Imaging.Filters
{
    // Mirrors around the X axis (top and bottom change places) and/or the Y axis (left and right change places).
    public class Mirror : BaseFilter
    {
        private readonly bool mirrorX, mirrorY;

        public Mirror(bool mirrorX, bool mirrorY)
        {
            this.mirrorX = mirrorX;
            this.mirrorY = mirrorY;
        }

        protected override Pixels Process(Pixels source)
        {
            RotateFlipType flip = mirrorX && mirrorY ? RotateFlipType.RotateNoneFlipXY
                : mirrorX ? RotateFlipType.RotateNoneFlipY
                : mirrorY ? RotateFlipType.RotateNoneFlipX : RotateFlipType.RotateNoneFlipNone;
            return Geometry.Through(source, image => { image.RotateFlip(flip); return image; });
        }
    }

    // Keeps only the given rectangle of the picture.
    public class Crop : BaseFilter
    {
        private readonly Rectangle rectangle;

        public Crop(Rectangle rectangle)
        {
            this.rectangle = rectangle;
        }

        protected override Pixels Process(Pixels source)
        {
            return Geometry.Cut(source, rectangle);
        }
    }

    // Cuts away the border made of the given colour: the result is the smallest rectangle holding every
    // pixel of another colour. A picture made only of that colour is left as it is.
    public class Shrink : BaseFilter
    {
        private readonly Color color;

        public Shrink(Color color)
        {
            this.color = color;
        }

        protected override Pixels Process(Pixels source)
        {
            int left = source.Width, top = source.Height, right = -1, bottom = -1;
            for (int y = 0; y < source.Height; y++)
                for (int x = 0; x < source.Width; x++)
                    if (!Canvas.IsColor(source, x, y, color))
                    {
                        left = System.Math.Min(left, x); right = System.Math.Max(right, x);
                        top = System.Math.Min(top, y); bottom = System.Math.Max(bottom, y);
                    }
            if (right < 0) return source.Same(true);
            return Geometry.Cut(source, new Rectangle(left, top, right - left + 1, bottom - top + 1));
        }
    }

    // Resizes to width x height; the Bilinear and Bicubic kinds differ only in their interpolation.
    public class ResizeNearestNeighbor : BaseFilter
    {
        private readonly int width, height;
        private readonly InterpolationMode mode;

        public ResizeNearestNeighbor(int width, int height) : this(width, height, InterpolationMode.NearestNeighbor)
        {
        }

        protected ResizeNearestNeighbor(int width, int height, InterpolationMode mode)
        {
            this.width = width; this.height = height; this.mode = mode;
        }

        protected override Pixels Process(Pixels source)
        {
            return Geometry.Resize(source, width, height, mode);
        }
    }

    public class ResizeBilinear : ResizeNearestNeighbor
    {
        public ResizeBilinear(int width, int height) : base(width, height, InterpolationMode.Bilinear)
        {
        }
    }

    // libgdiplus gives InterpolationMode.Bicubic the bilinear result; HighQualityBicubic is cubic.
    public class ResizeBicubic : ResizeNearestNeighbor
    {
        public ResizeBicubic(int width, int height) : base(width, height, InterpolationMode.HighQualityBicubic)
        {
        }
    }

    // Rotates counterclockwise by angle degrees around the centre. With keepSize the picture keeps its
    // size and the rotated-out corners are cut off; otherwise it grows to hold the whole rotated picture.
    // Uncovered areas get FillColor. The Bilinear and Bicubic kinds differ only in their interpolation.
    public class RotateNearestNeighbor : BaseFilter
    {
        private readonly double angle;
        private readonly bool keepSize;
        private readonly InterpolationMode mode;

        public RotateNearestNeighbor(double angle, bool keepSize) : this(angle, keepSize, InterpolationMode.NearestNeighbor)
        {
        }

        protected RotateNearestNeighbor(double angle, bool keepSize, InterpolationMode mode)
        {
            this.angle = angle; this.keepSize = keepSize; this.mode = mode;
        }

        public Color FillColor { get; set; } = Color.Black;

        protected override Pixels Process(Pixels source)
        {
            return Geometry.Rotate(source, angle, keepSize, FillColor, mode);
        }
    }

    public class RotateBilinear : RotateNearestNeighbor
    {
        public RotateBilinear(double angle, bool keepSize) : base(angle, keepSize, InterpolationMode.Bilinear)
        {
        }
    }

    public class RotateBicubic : RotateNearestNeighbor
    {
        public RotateBicubic(double angle, bool keepSize) : base(angle, keepSize, InterpolationMode.HighQualityBicubic)
        {
        }
    }

    // Takes the quadrilateral whose corners are given clockwise from the top left and stretches it onto
    // a width x height rectangle: each corner lands on the matching corner pixel of the result.
    public class QuadrilateralTransformationNearestNeighbor : BaseFilter
    {
        private readonly List<IntPoint> corners;
        private readonly int width, height;
        private readonly bool bilinear;

        public QuadrilateralTransformationNearestNeighbor(List<IntPoint> corners, int width, int height) : this(corners, width, height, false)
        {
        }

        protected QuadrilateralTransformationNearestNeighbor(List<IntPoint> corners, int width, int height, bool bilinear)
        {
            this.corners = corners; this.width = width; this.height = height; this.bilinear = bilinear;
        }

        protected override Pixels Process(Pixels source)
        {
            return Geometry.Quadrilateral(source, corners, width, height, bilinear);
        }
    }

    public class QuadrilateralTransformationBilinear : QuadrilateralTransformationNearestNeighbor
    {
        public QuadrilateralTransformationBilinear(List<IntPoint> corners, int width, int height) : base(corners, width, height, true)
        {
        }
    }

    // The rules the geometry filters share.
    internal static class Geometry
    {
        // Runs a System.Drawing step on a 32bpp ARGB bitmap of the picture and returns its result in
        // the picture's own channel count.
        public static Pixels Through(Pixels source, Func<Bitmap, Bitmap> step)
        {
            using (Bitmap image = source.Convert(4).ToBitmap())
            using (Bitmap result = step(image))
            {
                return Pixels.Read(result).Convert(source.Channels);
            }
        }

        public static Pixels Cut(Pixels source, Rectangle rectangle)
        {
            return Through(source, image => image.Clone(rectangle, PixelFormat.Format32bppArgb));
        }

        // The picture gets a border of 2 repeated edge pixels first and is drawn so that the border
        // falls outside the result: the result's edges then do not fade into transparency.
        public static Pixels Resize(Pixels source, int width, int height, InterpolationMode mode)
        {
            const int pad = 2;
            Pixels padded = new Pixels(source.Width + 2 * pad, source.Height + 2 * pad, source.Channels);
            for (int y = 0; y < padded.Height; y++)
                for (int x = 0; x < padded.Width; x++)
                    for (int c = 0; c < source.Channels; c++)
                        padded[x, y, c] = source.Edge(x - pad, y - pad, c);
            float sx = (float)width / source.Width, sy = (float)height / source.Height;
            return Through(padded, image =>
            {
                Bitmap result = new Bitmap(width, height, PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(result))
                {
                    g.CompositingMode = CompositingMode.SourceCopy;
                    Draw(g, image, new RectangleF(-pad * sx, -pad * sy, image.Width * sx, image.Height * sy), mode);
                }
                return result;
            });
        }

        public static Pixels Rotate(Pixels source, double angle, bool keepSize, Color fill, InterpolationMode mode)
        {
            double radians = angle * System.Math.PI / 180;
            double cos = System.Math.Abs(System.Math.Cos(radians)), sin = System.Math.Abs(System.Math.Sin(radians));
            int width = keepSize ? source.Width : (int)System.Math.Round(source.Width * cos + source.Height * sin);
            int height = keepSize ? source.Height : (int)System.Math.Round(source.Width * sin + source.Height * cos);
            return Through(source, image =>
            {
                Bitmap result = new Bitmap(width, height, PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(result))
                {
                    g.Clear(fill);
                    // The y axis points down, so a negative angle turns counterclockwise on screen.
                    g.TranslateTransform(width / 2f, height / 2f);
                    g.RotateTransform((float)-angle);
                    g.TranslateTransform(-source.Width / 2f, -source.Height / 2f);
                    Draw(g, image, new RectangleF(0, 0, source.Width, source.Height), mode);
                }
                return result;
            });
        }

        // Pixel centres at half coordinates. (Mono's libgdiplus honours the interpolation mode only in
        // this DrawImage overload; its Bicubic is bilinear, HighQualityBicubic is a true cubic.)
        private static void Draw(Graphics g, Bitmap image, RectangleF target, InterpolationMode mode)
        {
            g.InterpolationMode = mode;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            g.DrawImage(image, target);
        }

        // Maps each result pixel through the projective transformation from the result rectangle to
        // the quadrilateral and samples the source there (nearest pixel or bilinear).
        public static Pixels Quadrilateral(Pixels source, List<IntPoint> corners, int width, int height, bool bilinear)
        {
            double x0 = corners[0].X, y0 = corners[0].Y, x1 = corners[1].X, y1 = corners[1].Y;
            double x2 = corners[2].X, y2 = corners[2].Y, x3 = corners[3].X, y3 = corners[3].Y;
            // Unit square (0,0) (1,0) (1,1) (0,1) to the corners: x = (a u + b v + c) / (g u + h v + 1).
            double sx = x0 - x1 + x2 - x3, sy = y0 - y1 + y2 - y3, g = 0, h = 0;
            if (sx != 0 || sy != 0)
            {
                double dx1 = x1 - x2, dx2 = x3 - x2, dy1 = y1 - y2, dy2 = y3 - y2, d = dx1 * dy2 - dx2 * dy1;
                g = (sx * dy2 - dx2 * sy) / d;
                h = (dx1 * sy - sx * dy1) / d;
            }
            double a = x1 - x0 + g * x1, b = x3 - x0 + h * x3, c = x0;
            double d2 = y1 - y0 + g * y1, e = y3 - y0 + h * y3, f = y0;

            Pixels result = new Pixels(width, height, source.Channels);
            for (int y = 0; y < height; y++)
            {
                double v = height > 1 ? (double)y / (height - 1) : 0;
                for (int x = 0; x < width; x++)
                {
                    double u = width > 1 ? (double)x / (width - 1) : 0;
                    double w = g * u + h * v + 1;
                    double px = (a * u + b * v + c) / w, py = (d2 * u + e * v + f) / w;
                    for (int ch = 0; ch < source.Channels; ch++)
                        result.Set(x, y, ch, bilinear ? Bilinear(source, px, py, ch)
                            : source.Edge((int)System.Math.Round(px), (int)System.Math.Round(py), ch));
                }
            }
            return result;
        }

        private static double Bilinear(Pixels p, double x, double y, int c)
        {
            int ix = (int)System.Math.Floor(x), iy = (int)System.Math.Floor(y);
            double fx = x - ix, fy = y - iy;
            double top = p.Edge(ix, iy, c) * (1 - fx) + p.Edge(ix + 1, iy, c) * fx;
            double bottom = p.Edge(ix, iy + 1, c) * (1 - fx) + p.Edge(ix + 1, iy + 1, c) * fx;
            return top * (1 - fy) + bottom * fy;
        }
    }
}
