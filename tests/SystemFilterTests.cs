/*
 * Checks the built-in filter catalogue from CreateSystemFilters and holds the picture and run
 * helpers that OperationsTests reuses. The assembly attribute turns off parallel test runs,
 * because all tests share the AppCurrentContext singleton and its default parameters, and
 * OperationsTests replaces its filter lists. Run sends a filter through FilterImage and fails on
 * any returned error, so each test only has to check pixels, size or format.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using ApplicationGeneral;
using ApplicationObjectOperations;
using Filters.ApplicationObjectInterface;
using GarmeDor.PrimaryProjects;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class SystemFilterTests
    {
        // A small picture with a gradient, a white and a black dot and a red block.
        internal static Bitmap Picture(PixelFormat format = PixelFormat.Format24bppRgb)
        {
            Bitmap bmp = new Bitmap(16, 16, format);
            for (int y = 0; y < 16; y++)
            {
                for (int x = 0; x < 16; x++)
                {
                    // Red x*16 and green y*16 reach at most 240, as does blue (x+y)*8. The red
                    // block covers x 11 to 15 and y 0 to 4. The two dots are set after the loop,
                    // so they overwrite the gradient.
                    bmp.SetPixel(x, y, x > 10 && y < 5 ? Color.FromArgb(220, 30, 30) : Color.FromArgb(x * 16, y * 16, (x + y) * 8));
                }
            }
            bmp.SetPixel(4, 4, Color.White);
            bmp.SetPixel(10, 10, Color.Black);
            return bmp;
        }

        internal static Bitmap OneColor(Color color, PixelFormat format = PixelFormat.Format24bppRgb)
        {
            // Tests read pixel (1, 1), which lies inside this 4 by 4 picture for any filter that
            // keeps the size.
            Bitmap bmp = new Bitmap(4, 4, format);
            for (int y = 0; y < 4; y++)
            {
                for (int x = 0; x < 4; x++)
                {
                    bmp.SetPixel(x, y, color);
                }
            }
            return bmp;
        }

        internal static IFPFilter SystemFilter(string guid)
        {
            // Builds the whole catalogue on each call and takes the one filter with that GUID.
            // Single throws if the GUID is missing or appears twice, so a bad GUID fails the test
            // at once.
            return new AppFilterOperations().CreateSystemFilters().Single(f => f.FilterGuid == guid);
        }

        internal static Bitmap Run(IFPFilter filter, Bitmap image)
        {
            AppError error;
            Bitmap result = new AppFilterOperations().FilterImage(filter, image, null, out error);
            // Because the error is asserted here, only tests that expect an error call FilterImage
            // themselves.
            Assert.Null(error);
            return result;
        }

        [Fact]
        public void CatalogueListsTheBuiltInFiltersAndEachOneFiltersAPicture()
        {
            List<IFPFilter> filters = new AppFilterOperations().CreateSystemFilters();

            Assert.Equal(139, filters.Count);
            // 139 filters and 139 distinct GUIDs means no GUID is shared, which SystemFilter's use
            // of Single relies on.
            Assert.Equal(139, filters.Select(f => f.FilterGuid).Distinct().Count());
            foreach (IFPFilter filter in filters)
            {
                Bitmap result = Run(filter, Picture());
                // A result counts as blank only if every pixel is opaque black, which is what a
                // preset with nothing to run returns; the loops stop at the first other pixel.
                bool blank = true;
                for (int y = 0; y < result.Height && blank; y++)
                {
                    for (int x = 0; x < result.Width && blank; x++)
                    {
                        blank = result.GetPixel(x, y).ToArgb() == Color.Black.ToArgb();
                    }
                }
                Assert.False(blank, filter.Name + " returned the blank picture");
            }
        }

        [Fact]
        public void BuiltInFiltersGiveTheirPixels()
        {
            Bitmap inverted = Run(SystemFilter(AppDefs.FILTER_NAME_INVERT_GUID), OneColor(Color.FromArgb(200, 100, 50)));
            // Invert gives 255 minus each channel, so 200, 100, 50 become 55, 155, 205.
            Assert.Equal(Color.FromArgb(55, 155, 205).ToArgb(), inverted.GetPixel(1, 1).ToArgb());

            // The letters name the sources of the blue, green and red bytes: RGB swaps red and blue.
            Bitmap swapped = Run(SystemFilter(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_BLUE_GUID), OneColor(Color.FromArgb(200, 100, 50)));
            Assert.Equal(Color.FromArgb(50, 100, 200).ToArgb(), swapped.GetPixel(1, 1).ToArgb());

            // Gamma 0.1 by default: Vin^0.1 lifts 128 to about 238.
            Assert.InRange(Run(SystemFilter(AppDefs.FILTER_NAME_GAMMA_CORRECTION_GUID), OneColor(Color.FromArgb(128, 128, 128))).GetPixel(1, 1).R, 230, 245);

            // The context default threshold is 50 %, 127 on 8bpp.
            IFPFilter threshold = SystemFilter(AppDefs.FILTER_NAME_THRESHOLD_GUID);
            // 130 is above the 127 cut and turns white; 120 is below it and turns black.
            Assert.Equal(255, Run(threshold, OneColor(Color.FromArgb(130, 130, 130))).GetPixel(1, 1).R);
            Assert.Equal(0, Run(threshold, OneColor(Color.FromArgb(120, 120, 120))).GetPixel(1, 1).R);

            // Noise generation adds -50..50 to each component of an even grey.
            Bitmap noisy = new AppFilterOperations().CallNoiseGenerationFiltering(OneColor(Color.FromArgb(128, 128, 128)), null);
            Assert.InRange(noisy.GetPixel(1, 1).R, 78, 178);
        }

        [Fact]
        public void GrayscaleTypesUseTheirOwnWeights()
        {
            Bitmap green = OneColor(Color.FromArgb(0, 100, 0));

            // BT709 weights green by 0.7154, so green 100 gives 71 or 72; RMY and Y use other
            // weights and give lower values.
            Assert.InRange(Run(SystemFilter(AppDefs.FILTER_NAME_GRAYSCALEBT709_GUID), green).GetPixel(1, 1).R, 71, 72);
            Assert.InRange(Run(SystemFilter(AppDefs.FILTER_NAME_GRAYSCALERMY_GUID), green).GetPixel(1, 1).R, 41, 42);
            Assert.InRange(Run(SystemFilter(AppDefs.FILTER_NAME_GRAYSCALEY_GUID), green).GetPixel(1, 1).R, 58, 59);
            // The plain grayscale takes the context weights (2125, 7154, 721 scaled by 10000).
            Assert.InRange(Run(SystemFilter(AppDefs.FILTER_NAME_GRAYSCALE_GUID), green).GetPixel(1, 1).R, 71, 72);
        }

        [Fact]
        public void PictureInAFormatTheFilterDoesNotTakeIsConvertedFirst()
        {
            // Floyd-Steinberg takes 8BPP only: a 32bpp picture is made grey, then dithered to black and white.
            Bitmap result = Run(SystemFilter(AppDefs.FILTER_NAME_FLOYDSTEINBERGDITHERING_GUID), Picture(PixelFormat.Format32bppArgb));

            // The result comes back in 8bpp, not the input's 32bpp, and every pixel is pure black
            // or pure white.
            Assert.Equal(PixelFormat.Format8bppIndexed, result.PixelFormat);
            for (int y = 0; y < result.Height; y++)
            {
                for (int x = 0; x < result.Width; x++)
                {
                    Assert.Contains(result.GetPixel(x, y).R, new[] { 0, 255 });
                }
            }
        }

        [Fact]
        public void TransparentPixelsBecomeWhiteWhenConvertedTo24Bpp()
        {
            // Invert takes 8BPP and 24BPP: a 32bpp picture goes to 24bpp, its transparent pixel
            // painted white first, so it inverts to black.
            Bitmap picture = OneColor(Color.FromArgb(255, 10, 10, 10), PixelFormat.Format32bppArgb);
            picture.SetPixel(0, 0, Color.FromArgb(0, 10, 10, 10));

            Bitmap result = Run(SystemFilter(AppDefs.FILTER_NAME_INVERT_GUID), picture);

            // The output stays in 24bpp, and the opaque pixels at 10, 10, 10 invert to 245.
            Assert.Equal(PixelFormat.Format24bppRgb, result.PixelFormat);
            Assert.Equal(Color.Black.ToArgb(), result.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.FromArgb(245, 245, 245).ToArgb(), result.GetPixel(1, 1).ToArgb());
        }
    }
}
