// Stand-in for the AForge.NET imaging library's members that this project calls: the texture
// generators TextileTexture and CloudsTexture (AForge.Imaging.Textures) and the filters that use a
// texture, Texturer, TexturedMerge and TexturedFilter. A texture is a float[height, width] of values
// 0..1, indexed [y, x]; each generator makes a new random one on every call.
using System;
using System.Drawing;
using AForge.Imaging.Textures;

namespace AForge.Imaging.Textures
{
    public interface ITextureGenerator
    {
        float[,] Generate(int width, int height);
    }

    // Woven threads: crossing rows and columns of soft stripes about 6 pixels apart, slightly wavy.
    public class TextileTexture : ITextureGenerator
    {
        private readonly System.Random random = Noise.NewRandom();

        public float[,] Generate(int width, int height)
        {
            Noise noise = new Noise(random.Next());
            float[,] texture = new float[height, width];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    double wave = 3 * noise.Fractal(x / 16.0, y / 16.0, 3);
                    texture[y, x] = (float)((System.Math.Abs(System.Math.Sin(x * 0.5 + wave)) + System.Math.Abs(System.Math.Sin(y * 0.5 + wave))) / 2);
                }
            return texture;
        }
    }

    // Clouds: smooth fractal noise, stretched to use the whole range 0..1.
    public class CloudsTexture : ITextureGenerator
    {
        private readonly System.Random random = Noise.NewRandom();

        public float[,] Generate(int width, int height)
        {
            Noise noise = new Noise(random.Next());
            double[,] values = new double[height, width];
            double min = double.MaxValue, max = double.MinValue;
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    double v = noise.Fractal(x / 32.0, y / 32.0, 6);
                    values[y, x] = v;
                    min = System.Math.Min(min, v); max = System.Math.Max(max, v);
                }
            float[,] texture = new float[height, width];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    texture[y, x] = max > min ? (float)((values[y, x] - min) / (max - min)) : 0.5f;
            return texture;
        }
    }

    // Smooth value noise in 0..1: random values on the integer grid, blended smoothly in between.
    internal class Noise
    {
        private static readonly System.Random seeds = new System.Random();
        private readonly int seed;

        public Noise(int seed)
        {
            this.seed = seed;
        }

        public static System.Random NewRandom()
        {
            lock (seeds) { return new System.Random(seeds.Next()); }
        }

        // Octaves of doubling frequency and halving weight, averaged by weight.
        public double Fractal(double x, double y, int octaves)
        {
            double sum = 0, weight = 1, total = 0;
            for (int i = 0; i < octaves; i++)
            {
                sum += weight * Value(x, y);
                total += weight;
                x *= 2; y *= 2; weight /= 2;
            }
            return sum / total;
        }

        public double Value(double x, double y)
        {
            int ix = (int)System.Math.Floor(x), iy = (int)System.Math.Floor(y);
            double fx = Smooth(x - ix), fy = Smooth(y - iy);
            double top = Lattice(ix, iy) * (1 - fx) + Lattice(ix + 1, iy) * fx;
            double bottom = Lattice(ix, iy + 1) * (1 - fx) + Lattice(ix + 1, iy + 1) * fx;
            return top * (1 - fy) + bottom * fy;
        }

        private static double Smooth(double t)
        {
            return t * t * (3 - 2 * t);
        }

        private double Lattice(int x, int y)
        {
            unchecked
            {
                int n = x * 374761393 + y * 668265263 + seed * 1442695041;
                n = (n ^ (n >> 13)) * 1274126177;
                n ^= n >> 16;
                return (n & 0x7fffffff) / (double)int.MaxValue;
            }
        }
    }
}

namespace AForge.Imaging.Filters
{
    // dst = src * (preserveLevel + filterLevel * texture), on each colour channel.
    public class Texturer : BaseFilter
    {
        private readonly ITextureGenerator generator;
        private readonly double filterLevel, preserveLevel;

        public Texturer(ITextureGenerator generator, double filterLevel, double preserveLevel)
        {
            this.generator = generator; this.filterLevel = filterLevel; this.preserveLevel = preserveLevel;
        }

        protected override Pixels Process(Pixels source)
        {
            float[,] texture = generator.Generate(source.Width, source.Height);
            Pixels result = source.Same(true);
            for (int y = 0; y < source.Height; y++)
                for (int x = 0; x < source.Width; x++)
                    for (int c = 0; c < source.ColorChannels; c++)
                        result.Set(x, y, c, source[x, y, c] * (preserveLevel + filterLevel * texture[y, x]));
            return result;
        }
    }

    // dst = src * texture + overlay * (1 - texture). OverlayImage must have the picture's size.
    public class TexturedMerge : BaseFilter
    {
        private readonly ITextureGenerator generator;

        public TexturedMerge(ITextureGenerator generator)
        {
            this.generator = generator;
        }

        public Bitmap OverlayImage { get; set; }

        protected override Pixels Process(Pixels source)
        {
            Pixels overlay = Pixels.Read(OverlayImage);
            return Textured.Mix(source, overlay, generator.Generate(source.Width, source.Height), true);
        }
    }

    // dst = filtered * texture + src * (1 - texture), where filtered is the filter's result.
    public class TexturedFilter : BaseFilter
    {
        private readonly ITextureGenerator generator;
        private readonly BaseFilter filter;

        public TexturedFilter(ITextureGenerator generator, BaseFilter filter)
        {
            this.generator = generator; this.filter = filter;
        }

        protected override Pixels Process(Pixels source)
        {
            Pixels filtered;
            using (Bitmap image = source.ToBitmap())
            using (Bitmap result = filter.Apply(image))
            {
                filtered = Pixels.Read(result);
            }
            return Textured.Mix(source, filtered, generator.Generate(source.Width, source.Height), false);
        }
    }

    internal static class Textured
    {
        // Mixes the colour channels of the picture and another of the same size: the picture gets the
        // texture's weight (sourceTakesTexture) or the rest of it. Alpha stays the picture's.
        public static Pixels Mix(Pixels source, Pixels other, float[,] texture, bool sourceTakesTexture)
        {
            if (other.Channels != source.Channels) other = other.Convert(source.Channels);
            Pixels result = source.Same(true);
            for (int y = 0; y < source.Height; y++)
                for (int x = 0; x < source.Width; x++)
                {
                    double t = sourceTakesTexture ? texture[y, x] : 1 - texture[y, x];
                    for (int c = 0; c < source.ColorChannels; c++)
                        result.Set(x, y, c, source[x, y, c] * t + other[x, y, c] * (1 - t));
                }
            return result;
        }
    }
}
