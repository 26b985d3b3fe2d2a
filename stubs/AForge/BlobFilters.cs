// Stand-in for the AForge.NET imaging library's members that this project calls: the blob filters
// ConnectedComponentsLabeling, BlobsFiltering and ExtractBiggestBlob, and the corner finder
// SusanCornersDetector with its marker CornersMarker. A blob is a group of non-black pixels that touch
// (8-neighbours); black pixels are background.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace AForge.Imaging.Filters
{
    // Colours each blob with its own colour on a black background; the result is 24bpp RGB.
    public class ConnectedComponentsLabeling : BaseFilter
    {
        protected override Pixels Process(Pixels source)
        {
            Blobs blobs = new Blobs(source);
            Pixels result = new Pixels(source.Width, source.Height, 3);
            for (int y = 0; y < source.Height; y++)
                for (int x = 0; x < source.Width; x++)
                {
                    int label = blobs.Labels[y * source.Width + x];
                    if (label > 0) result.SetColor(x, y, LabelColor(label));
                }
            return result;
        }

        // Hues a golden angle apart, so neighbouring labels differ clearly; each further 360 labels
        // take another lightness.
        private static Color LabelColor(int label)
        {
            float lightness = new[] { 0.5f, 0.3f, 0.7f }[(label / 360) % 3];
            return new HSL((label * 137) % 360, 1f, lightness).ToRGB().Color;
        }
    }

    // Removes (paints black) the blobs whose bounding box is smaller than the minimum or bigger than
    // the maximum size. Coupled: a blob goes only when its width and its height are both too small, or
    // both too big; otherwise either side out of range removes it.
    public class BlobsFiltering : BaseFilter
    {
        private readonly int minWidth, minHeight, maxWidth, maxHeight;
        private readonly bool coupled;

        public BlobsFiltering(int minWidth, int minHeight, int maxWidth, int maxHeight, bool coupled)
        {
            this.minWidth = minWidth; this.minHeight = minHeight;
            this.maxWidth = maxWidth; this.maxHeight = maxHeight;
            this.coupled = coupled;
        }

        protected override Pixels Process(Pixels source)
        {
            Blobs blobs = new Blobs(source);
            bool[] remove = new bool[blobs.Boxes.Count + 1];
            for (int i = 0; i < blobs.Boxes.Count; i++)
            {
                Rectangle box = blobs.Boxes[i];
                bool small = coupled ? box.Width < minWidth && box.Height < minHeight : box.Width < minWidth || box.Height < minHeight;
                bool big = coupled ? box.Width > maxWidth && box.Height > maxHeight : box.Width > maxWidth || box.Height > maxHeight;
                remove[i + 1] = small || big;
            }
            Pixels result = source.Same(true);
            for (int y = 0; y < source.Height; y++)
                for (int x = 0; x < source.Width; x++)
                    if (remove[blobs.Labels[y * source.Width + x]])
                        for (int c = 0; c < source.ColorChannels; c++) result[x, y, c] = 0;
            return result;
        }
    }

    // Cuts out the bounding box of the biggest blob (most pixels): its pixels as they were, everything
    // else in the box black. A picture without blobs is left as it is.
    public class ExtractBiggestBlob : BaseFilter
    {
        protected override Pixels Process(Pixels source)
        {
            Blobs blobs = new Blobs(source);
            if (blobs.Areas.Count == 0) return source.Same(true);
            int biggest = 0;
            for (int i = 1; i < blobs.Areas.Count; i++)
                if (blobs.Areas[i] > blobs.Areas[biggest]) biggest = i;
            Rectangle box = blobs.Boxes[biggest];
            Pixels result = new Pixels(box.Width, box.Height, source.Channels);
            for (int y = 0; y < box.Height; y++)
                for (int x = 0; x < box.Width; x++)
                {
                    int sx = box.X + x, sy = box.Y + y;
                    if (blobs.Labels[sy * source.Width + sx] == biggest + 1)
                        for (int c = 0; c < source.Channels; c++) result[x, y, c] = source[sx, sy, c];
                    else if (source.Channels == 4)
                        result[x, y, 3] = source[sx, sy, 3];
                }
            return result;
        }
    }

    // Finds corners with the SUSAN rule: around each pixel, a circular mask of 37 pixels counts those
    // whose grey value differs from the centre by at most the difference threshold (25). Where that
    // count is below the geometrical threshold (18, half the mask) and the similar pixels lie off to
    // one side, the pixel is a corner candidate of strength 18 - count; the strongest candidate in
    // each 7x7 neighbourhood is kept.
    public class SusanCornersDetector
    {
        private const int DifferenceThreshold = 25, GeometricalThreshold = 18, Radius = 3;

        internal List<IntPoint> Detect(Pixels image)
        {
            Pixels gray = image.ToGray();
            int w = gray.Width, h = gray.Height;
            int[] strength = new int[w * h];
            for (int y = Radius; y < h - Radius; y++)
                for (int x = Radius; x < w - Radius; x++)
                {
                    int centre = gray[x, y, 0], count = 0, sumX = 0, sumY = 0;
                    for (int dy = -Radius; dy <= Radius; dy++)
                        for (int dx = -Radius; dx <= Radius; dx++)
                        {
                            if (dx * dx + dy * dy > 11) continue; // the 37-pixel circle
                            if (System.Math.Abs(gray[x + dx, y + dy, 0] - centre) > DifferenceThreshold) continue;
                            count++; sumX += dx; sumY += dy;
                        }
                    // The centre of the similar area must be at least a pixel away from the nucleus.
                    if (count < GeometricalThreshold && sumX * sumX + sumY * sumY >= count * count)
                        strength[y * w + x] = GeometricalThreshold - count;
                }
            List<IntPoint> corners = new List<IntPoint>();
            for (int y = Radius; y < h - Radius; y++)
                for (int x = Radius; x < w - Radius; x++)
                {
                    int s = strength[y * w + x];
                    if (s == 0 || !IsStrongest(strength, w, h, x, y)) continue;
                    corners.Add(new IntPoint(x, y));
                }
            return corners;
        }

        // Strongest in its 7x7 neighbourhood; among equals the first in reading order wins.
        private static bool IsStrongest(int[] strength, int w, int h, int x, int y)
        {
            int s = strength[y * w + x];
            for (int ny = System.Math.Max(0, y - Radius); ny <= System.Math.Min(h - 1, y + Radius); ny++)
                for (int nx = System.Math.Max(0, x - Radius); nx <= System.Math.Min(w - 1, x + Radius); nx++)
                {
                    int n = strength[ny * w + nx];
                    bool before = ny < y || (ny == y && nx < x);
                    if (n > s || (n == s && before)) return false;
                }
            return true;
        }
    }

    // Paints each corner the detector finds, one pixel, in the colour, on a copy of the picture.
    public class CornersMarker : BaseFilter
    {
        private readonly SusanCornersDetector detector;
        private readonly Color color;

        public CornersMarker(SusanCornersDetector detector, Color color)
        {
            this.detector = detector; this.color = color;
        }

        protected override Pixels Process(Pixels source)
        {
            Pixels result = source.Same(true);
            foreach (IntPoint corner in detector.Detect(source))
                Canvas.Paint(result, corner.X, corner.Y, color);
            return result;
        }
    }

    // The blobs of a picture: Labels holds for each pixel 0 (black, background) or its blob's number
    // 1, 2, ...; Boxes and Areas hold blob n's bounding box and pixel count at index n - 1.
    internal class Blobs
    {
        public readonly int[] Labels;
        public readonly List<Rectangle> Boxes = new List<Rectangle>();
        public readonly List<int> Areas = new List<int>();

        public Blobs(Pixels p)
        {
            int w = p.Width, h = p.Height;
            Labels = new int[w * h];
            Stack<int> todo = new Stack<int>();
            for (int i = 0; i < w * h; i++)
            {
                if (Labels[i] != 0 || IsBlack(p, i % w, i / w)) continue;
                int label = Boxes.Count + 1, area = 0;
                int left = w, top = h, right = 0, bottom = 0;
                Labels[i] = label;
                todo.Push(i);
                while (todo.Count > 0)
                {
                    int j = todo.Pop(), x = j % w, y = j / w;
                    area++;
                    left = System.Math.Min(left, x); right = System.Math.Max(right, x);
                    top = System.Math.Min(top, y); bottom = System.Math.Max(bottom, y);
                    for (int ny = System.Math.Max(0, y - 1); ny <= System.Math.Min(h - 1, y + 1); ny++)
                        for (int nx = System.Math.Max(0, x - 1); nx <= System.Math.Min(w - 1, x + 1); nx++)
                        {
                            int k = ny * w + nx;
                            if (Labels[k] != 0 || IsBlack(p, nx, ny)) continue;
                            Labels[k] = label;
                            todo.Push(k);
                        }
                }
                Boxes.Add(new Rectangle(left, top, right - left + 1, bottom - top + 1));
                Areas.Add(area);
            }
        }

        private static bool IsBlack(Pixels p, int x, int y)
        {
            for (int c = 0; c < p.ColorChannels; c++)
                if (p[x, y, c] != 0) return false;
            return true;
        }
    }
}
