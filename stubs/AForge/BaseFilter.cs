// Stand-in for the AForge.NET imaging library's members that this project calls: the shared base of
// the stand-in filters. Apply returns a new bitmap and leaves its input as it was; ApplyInPlace
// changes its argument. Each filter only gives its rule, Process, on the pixels read here.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace AForge.Imaging.Filters
{
    public abstract class BaseFilter
    {
        public Bitmap Apply(Bitmap image)
        {
            return Process(Pixels.Read(image)).ToBitmap();
        }

        public void ApplyInPlace(Bitmap image)
        {
            Process(Pixels.Read(image)).WriteTo(image);
        }

        protected abstract Pixels Process(Pixels source);
    }

    // The pixels of a picture: 1 channel (8bpp indexed grayscale: the index is the grey value),
    // 3 channels (24bpp RGB) or 4 channels (32bpp ARGB), stored row by row as R, G, B, A.
    public class Pixels
    {
        public readonly int Width, Height, Channels;
        public readonly byte[] Data;

        public Pixels(int width, int height, int channels)
        {
            Width = width; Height = height; Channels = channels;
            Data = new byte[width * height * channels];
        }

        // The colour channels: 1 for grey, 3 otherwise (alpha is never a colour channel).
        public int ColorChannels { get { return Channels == 1 ? 1 : 3; } }

        public bool IsGray { get { return Channels == 1; } }

        public byte this[int x, int y, int c]
        {
            get { return Data[(y * Width + x) * Channels + c]; }
            set { Data[(y * Width + x) * Channels + c] = value; }
        }

        // Writes v clamped to 0..255.
        public void Set(int x, int y, int c, double v)
        {
            Data[(y * Width + x) * Channels + c] = Clamp(v);
        }

        public static byte Clamp(double v)
        {
            return (byte)(v < 0 ? 0 : v > 255 ? 255 : (int)(v + 0.5));
        }

        // The channel value of the nearest pixel inside the picture.
        public byte Edge(int x, int y, int c)
        {
            return this[System.Math.Max(0, System.Math.Min(Width - 1, x)), System.Math.Max(0, System.Math.Min(Height - 1, y)), c];
        }

        public Color GetColor(int x, int y)
        {
            int i = (y * Width + x) * Channels;
            if (Channels == 1) return Color.FromArgb(Data[i], Data[i], Data[i]);
            return Color.FromArgb(Channels == 4 ? Data[i + 3] : 255, Data[i], Data[i + 1], Data[i + 2]);
        }

        // On a grey picture the colour's luminance is written; alpha is kept as it was.
        public void SetColor(int x, int y, Color color)
        {
            int i = (y * Width + x) * Channels;
            if (Channels == 1)
            {
                Data[i] = Clamp(0.2125 * color.R + 0.7154 * color.G + 0.0721 * color.B);
                return;
            }
            Data[i] = color.R; Data[i + 1] = color.G; Data[i + 2] = color.B;
        }

        // The grey value of a pixel (its own value on a grey picture).
        public byte Gray(int x, int y)
        {
            if (Channels == 1) return this[x, y, 0];
            return Clamp(0.2125 * this[x, y, 0] + 0.7154 * this[x, y, 1] + 0.0721 * this[x, y, 2]);
        }

        // A picture of the same size and format; copies the pixels when copy is true.
        public Pixels Same(bool copy)
        {
            Pixels p = new Pixels(Width, Height, Channels);
            if (copy) Buffer.BlockCopy(Data, 0, p.Data, 0, Data.Length);
            return p;
        }

        // The grey version of this picture (itself when it is grey already).
        public Pixels ToGray()
        {
            if (Channels == 1) return this;
            Pixels p = new Pixels(Width, Height, 1);
            for (int y = 0; y < Height; y++)
                for (int x = 0; x < Width; x++)
                    p.Data[y * Width + x] = Gray(x, y);
            return p;
        }

        public static Pixels Read(Bitmap image)
        {
            PixelFormat format = image.PixelFormat;
            if (format != PixelFormat.Format8bppIndexed && format != PixelFormat.Format24bppRgb && format != PixelFormat.Format32bppArgb)
            {
                using (Bitmap argb = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb))
                {
                    using (Graphics g = Graphics.FromImage(argb))
                    {
                        g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height));
                    }
                    return Read(argb);
                }
            }
            int channels = format == PixelFormat.Format8bppIndexed ? 1 : format == PixelFormat.Format24bppRgb ? 3 : 4;
            Pixels p = new Pixels(image.Width, image.Height, channels);
            BitmapData data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadOnly, format);
            try
            {
                byte[] row = new byte[image.Width * channels];
                for (int y = 0; y < image.Height; y++)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
                    Swap(row, channels);
                    Buffer.BlockCopy(row, 0, p.Data, y * row.Length, row.Length);
                }
            }
            finally
            {
                image.UnlockBits(data);
            }
            return p;
        }

        public Bitmap ToBitmap()
        {
            PixelFormat format = Channels == 1 ? PixelFormat.Format8bppIndexed : Channels == 3 ? PixelFormat.Format24bppRgb : PixelFormat.Format32bppArgb;
            Bitmap image = new Bitmap(Width, Height, format);
            if (Channels == 1)
            {
                ColorPalette palette = image.Palette;
                for (int i = 0; i < 256; i++) palette.Entries[i] = Color.FromArgb(i, i, i);
                image.Palette = palette;
            }
            WriteTo(image);
            return image;
        }

        // Writes the pixels into a bitmap of the same size, converting to its format.
        public void WriteTo(Bitmap image)
        {
            PixelFormat format = image.PixelFormat;
            int channels = format == PixelFormat.Format8bppIndexed ? 1 : format == PixelFormat.Format24bppRgb ? 3 : 4;
            Pixels source = channels == Channels ? this : Convert(channels);
            BitmapData data = image.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.WriteOnly, format);
            try
            {
                byte[] row = new byte[Width * channels];
                for (int y = 0; y < Height; y++)
                {
                    Buffer.BlockCopy(source.Data, y * row.Length, row, 0, row.Length);
                    Swap(row, channels);
                    Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
                }
            }
            finally
            {
                image.UnlockBits(data);
            }
        }

        // The same picture with another channel count (grey, RGB or ARGB; new alpha is opaque).
        public Pixels Convert(int channels)
        {
            if (channels == 1) return ToGray();
            Pixels p = new Pixels(Width, Height, channels);
            for (int y = 0; y < Height; y++)
                for (int x = 0; x < Width; x++)
                {
                    Color c = GetColor(x, y);
                    p.SetColor(x, y, c);
                    if (channels == 4) p[x, y, 3] = c.A;
                }
            return p;
        }

        // GDI+ keeps B, G, R(, A) in memory: swap the first and third byte of each pixel.
        private static void Swap(byte[] row, int channels)
        {
            if (channels == 1) return;
            for (int i = 0; i < row.Length; i += channels)
            {
                byte t = row[i]; row[i] = row[i + 2]; row[i + 2] = t;
            }
        }
    }
}
