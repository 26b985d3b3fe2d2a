using System.Drawing;
using System.Drawing.Imaging;
using Xunit;

namespace Tests
{
    public class PluginFilterTests
    {
        private static Bitmap Picture()
        {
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
            Assert.Null(filter.ErrorMessage);
        }

        [Fact]
        public void RunFilterOnUnlistedFormatReturnsNullAndSetsErrorMessage()
        {
            CustomFilterExample1.CustomFilterExample1 filter = new CustomFilterExample1.CustomFilterExample1();

            Bitmap result = filter.RunFilter(new Bitmap(4, 4, PixelFormat.Format1bppIndexed), "0");

            Assert.Null(result);
            Assert.False(string.IsNullOrEmpty(filter.ErrorMessage));
        }
    }
}
