/*
 * Calls the CustomFilterExample1 plugin directly, outside the application's filter pipeline.
 * RunFilter takes a bitmap and a definition string whose value picks grayscale, sepia or
 * threshold. It reports failure by returning null and setting ErrorMessage.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Xunit;

namespace Tests
{
    public class PluginFilterTests
    {
        private static Bitmap Picture()
        {
            // Only two pixels are set: a mid-tone 200, 100, 50 and a light 240, 240, 200, so the
            // threshold mode must split them into black and white.
            Bitmap bmp = new Bitmap(3, 2, PixelFormat.Format24bppRgb);
            bmp.SetPixel(0, 0, Color.FromArgb(200, 100, 50));
            bmp.SetPixel(1, 0, Color.FromArgb(240, 240, 200));
            return bmp;
        }

        [Fact]
        public void RunFilterAppliesGrayscaleSepiaAndThreshold()
        {
            CustomFilterExample1.CustomFilterExample1 filter = new CustomFilterExample1.CustomFilterExample1();

            Bitmap gray = filter.RunFilter(Picture(), "0");
            Assert.Equal(Color.FromArgb(124, 124, 124).ToArgb(), gray.GetPixel(0, 0).ToArgb());

            Bitmap sepia = filter.RunFilter(Picture(), "1");
            Assert.Equal(Color.FromArgb(164, 146, 114).ToArgb(), sepia.GetPixel(0, 0).ToArgb());

            Bitmap threshold = filter.RunFilter(Picture(), "2");
            Assert.Equal(Color.Black.ToArgb(), threshold.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.White.ToArgb(), threshold.GetPixel(1, 0).ToArgb());
            // A successful run leaves ErrorMessage null.
            Assert.Null(filter.ErrorMessage);
        }

        [Fact]
        public void RunFilterOnUnlistedFormatReturnsNullAndSetsErrorMessage()
        {
            CustomFilterExample1.CustomFilterExample1 filter = new CustomFilterExample1.CustomFilterExample1();

            // 1bpp is not a format the plugin accepts, so nothing is filtered.
            Bitmap result = filter.RunFilter(new Bitmap(4, 4, PixelFormat.Format1bppIndexed), "0");

            Assert.Null(result);
            Assert.False(string.IsNullOrEmpty(filter.ErrorMessage));

            // 8bpp has one byte a pixel, too few for the three that each pixel's filter rewrites.
            Bitmap indexed = new Bitmap(4, 1, PixelFormat.Format8bppIndexed);
            BitmapData data = indexed.LockBits(new Rectangle(0, 0, 4, 1), ImageLockMode.WriteOnly, indexed.PixelFormat);
            Marshal.Copy(new byte[] { 10, 200, 30, 40 }, 0, data.Scan0, 4);
            indexed.UnlockBits(data);

            Assert.Null(filter.RunFilter(indexed, "1"));
            // Reading the indices back after the failed run shows the plugin wrote nothing to the
            // pixels before giving up.
            data = indexed.LockBits(new Rectangle(0, 0, 4, 1), ImageLockMode.ReadOnly, indexed.PixelFormat);
            byte[] indices = new byte[4];
            Marshal.Copy(data.Scan0, indices, 0, 4);
            indexed.UnlockBits(data);
            Assert.Equal(new byte[] { 10, 200, 30, 40 }, indices);
        }
    }
}
