using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Pixel format conversions used by the filter operations.
    /// </summary>
    public static class AppImageConvertorOperations
    {
        /// <summary>
        /// The number of bytes per pixel of a format; throws for a format not listed.
        /// </summary>
        public static int BytesPerPixel(PixelFormat format)
        {
            switch (format)
            {
                case PixelFormat.Format8bppIndexed:
                    return 1;
                case PixelFormat.Format16bppGrayScale:
                case PixelFormat.Format16bppRgb555:
                case PixelFormat.Format16bppRgb565:
                case PixelFormat.Format16bppArgb1555:
                    return 2;
                case PixelFormat.Format24bppRgb:
                    return 3;
                case PixelFormat.Format32bppRgb:
                case PixelFormat.Format32bppPArgb:
                case PixelFormat.Format32bppArgb:
                    return 4;
                case PixelFormat.Format48bppRgb:
                    return 6;
                case PixelFormat.Format64bppPArgb:
                case PixelFormat.Format64bppArgb:
                    return 8;
            }
            throw new Exception("Unsupported pixel format: " + format);
        }

        /// <summary>
        /// A new bitmap in the asked format with the picture drawn on it. Transparent pixels
        /// come out black in a format without alpha.
        /// </summary>
        public static Bitmap ConvertBitmapFromXBPPToYBPP(Bitmap image, PixelFormat format)
        {
            Bitmap result = new Bitmap(image.Width, image.Height, format);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height));
            }
            return result;
        }

        /// <summary>
        /// The alpha of each pixel, indexed [x, y].
        /// </summary>
        public static int[,] GetAlphaPresenceAsArray(Bitmap image)
        {
            int[,] alpha = new int[image.Width, image.Height];
            for (int y = 0; y < image.Height; y++)
            {
                for (int x = 0; x < image.Width; x++)
                {
                    alpha[x, y] = image.GetPixel(x, y).A;
                }
            }
            return alpha;
        }

        /// <summary>
        /// Paints with the colour the pixels whose alpha, as read by GetAlphaPresenceAsArray,
        /// was 0 (fully transparent).
        /// </summary>
        public static Bitmap ReplaceAlphaPresenceWithColor(Bitmap image, int[,] alpha, Color color)
        {
            for (int y = 0; y < image.Height; y++)
            {
                for (int x = 0; x < image.Width; x++)
                {
                    if (alpha[x, y] == 0)
                    {
                        image.SetPixel(x, y, color);
                    }
                }
            }
            return image;
        }
    }
}
