/*
 * Wraps AForge.NET imaging filters behind public methods that all take a Bitmap plus an object
 * argument and return a Bitmap, so a caller can invoke any filter through the same signature. Each
 * method builds a new filter, configures it with fixed settings, runs Apply on the input and
 * returns what Apply produced. Only the brightness, gamma, threshold-with-carry and
 * iterative-threshold methods read their object arguments; the other methods ignore them. Failed
 * conversions of those arguments are swallowed and a built-in default is used instead. Helper
 * bitmaps created along the way are disposed after Apply finishes, but the caller's input bitmap
 * is never disposed here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Concurrent;
using System.Timers;
using System.Linq.Expressions;
using System.Xml.Xsl;
using AForge;
using AForge.Imaging;
using AForge.Imaging.Filters;
using AForge.Imaging.Textures;
using AForge.Math;
using GarmeDor.PrimaryProjects;

namespace ApplicationObjectOperations
{
    public partial class AppFilterOperations : AppGeneralOperations
    {
        #region Function Implementations: Brightness Correction
        public Bitmap CallBrightnessCorrectionFiltering(Bitmap image, object param)
        {
            Double brightness = 0.1;
            // Every conversion exception (bad format, wrong type, overflow) is discarded, so a bad
            // argument silently falls back to 0.1 instead of failing the call.
            try { brightness = Convert.ToDouble(param); }
            catch { }

            // create filter
            BrightnessCorrection filter = new BrightnessCorrection(brightness);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations: Channel Filtering
        /// <summary>
        /// Copies the red plane over the blue plane, leaving red and green as they were; a pixel
        /// (200, 50, 10) becomes (200, 50, 200).
        /// </summary>
        public Bitmap CallReplaceChannelBlueWithRedFiltering(Bitmap image, object param)
        {
            // extract red channel from the image
            ExtractChannel extractFilter = new ExtractChannel(RGB.R);
            // The extracted channel is a separate one-channel bitmap with the input's dimensions,
            // which ReplaceChannel then uses as the new blue plane.
            Bitmap redChannel = extractFilter.Apply(image);

            // replace blue channel with red channel
            ReplaceChannel replaceFilter = new ReplaceChannel(RGB.B, redChannel);
            image = replaceFilter.Apply(image);
            // Disposed only after Apply has returned, because the replace filter reads this bitmap
            // during Apply; it is not part of the returned image.
            redChannel.Dispose();

            return image;
        }


        /// <summary>
        /// Green overwrites blue: (200, 50, 10) becomes (200, 50, 50). Same extract, replace and
        /// dispose pattern as the red-to-blue method.
        /// </summary>
        public Bitmap CallReplaceChannelBlueWithGreenFiltering(Bitmap image, object param)
        {
            // extract green channel from the image
            ExtractChannel extractFilter = new ExtractChannel(RGB.G);
            Bitmap GreenChannel = extractFilter.Apply(image);

            // replace blue channel with green channel
            ReplaceChannel replaceFilter = new ReplaceChannel(RGB.B, GreenChannel);
            image = replaceFilter.Apply(image);
            GreenChannel.Dispose();

            return image;
        }


        /// <summary>
        /// Blue overwrites green: (200, 50, 10) becomes (200, 10, 10).
        /// </summary>
        public Bitmap CallReplaceChannelGreenWithBlueFiltering(Bitmap image, object param)
        {
            // extract blue channel from the image
            ExtractChannel extractFilter = new ExtractChannel(RGB.B);
            Bitmap BlueChannel = extractFilter.Apply(image);

            // replace green channel with blue channel
            ReplaceChannel replaceFilter = new ReplaceChannel(RGB.G, BlueChannel);
            image = replaceFilter.Apply(image);
            BlueChannel.Dispose();

            return image;
        }


        /// <summary>
        /// Red overwrites green: (200, 50, 10) becomes (200, 200, 10).
        /// </summary>
        public Bitmap CallReplaceChannelGreenWithRedFiltering(Bitmap image, object param)
        {
            // extract red channel from the image
            ExtractChannel extractFilter = new ExtractChannel(RGB.R);
            Bitmap RedChannel = extractFilter.Apply(image);

            // replace green channel with red channel
            ReplaceChannel replaceFilter = new ReplaceChannel(RGB.G, RedChannel);
            image = replaceFilter.Apply(image);
            RedChannel.Dispose();

            return image;
        }


        /// <summary>
        /// Blue overwrites red: (200, 50, 10) becomes (10, 50, 10).
        /// </summary>
        public Bitmap CallReplaceChannelRedWithBlueFiltering(Bitmap image, object param)
        {
            // extract blue channel from the image
            ExtractChannel extractFilter = new ExtractChannel(RGB.B);
            Bitmap BlueChannel = extractFilter.Apply(image);

            // replace red channel with blue channel
            ReplaceChannel replaceFilter = new ReplaceChannel(RGB.R, BlueChannel);
            image = replaceFilter.Apply(image);
            BlueChannel.Dispose();

            return image;
        }

        /// <summary>
        /// Green overwrites red: (200, 50, 10) becomes (50, 50, 10).
        /// </summary>
        public Bitmap CallReplaceChannelRedWithGreenFiltering(Bitmap image, object param)
        {
            // extract green channel from the image
            ExtractChannel extractFilter = new ExtractChannel(RGB.G);
            Bitmap GreenChannel = extractFilter.Apply(image);

            // replace red channel with green channel
            ReplaceChannel replaceFilter = new ReplaceChannel(RGB.R, GreenChannel);
            image = replaceFilter.Apply(image);
            GreenChannel.Dispose();

            return image;
        }
        #endregion
        #region Function Implementations: Color Remapping
        public Bitmap CallColorRemappingFiltering(Bitmap image, object param)
        {
            // Lookup table indexed by input level 0..255; each entry is the output level for that
            // input.
            byte[] map = new byte[256];

            for (int i = 0; i < 256; i++)
            {
                // Exponential curve 2^(i/32), truncated by the byte cast: 0 maps to 1, 32 to 2,
                // 128 to 16 and 255 to 250, so the image darkens strongly except near white.
                map[i] = (byte)Math.Min(255, Math.Pow(2, i / 32.0));

            }

            // create and configure the filter
            ColorRemapping filter = new ColorRemapping(map, map, map);

            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations: Channel Filtering
        /// <summary>
        /// Works per channel: a value inside its range is kept, a value outside is replaced by that
        /// channel's fill value. The argument is ignored.
        /// </summary>
        public Bitmap CallChannelFiltering(Bitmap image, object param)
        {
            // create filter
            ChannelFiltering filter = new ChannelFiltering();
            filter.FillRed = 255;
            filter.FillGreen = 255;
            filter.FillBlue = 255;
            // Red's range covers every level, so red is never changed; green or blue below 128
            // becomes 255, so (200, 100, 150) becomes (200, 255, 150).
            filter.Red = new IntRange(0, 255);
            filter.Green = new IntRange(128, 255);
            filter.Blue = new IntRange(128, 255);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }

        #endregion
        #region Function Implementations: Contrast Correction
        /// <summary>
        /// Fixed contrast factor of 1.25; the argument is ignored.
        /// </summary>
        public Bitmap CallContrastCorrectionFiltering(Bitmap image, object param)
        {
            // create filter
            ContrastCorrection filter = new ContrastCorrection(1.25);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations: Gamma Correction
        public Bitmap CallGammaCorrectionFiltering(Bitmap image, object param)
        {
            // Same fallback rules as brightness: 0.1 when conversion throws, 0 when the argument
            // is null.
            Double gamma = 0.1;
            try { gamma = Convert.ToDouble(param); }
            catch { }
            // create filter
            GammaCorrection filter = new GammaCorrection(gamma);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations:Gaussian Blur Filtering
        /// <summary>
        /// Sigma 4 with an 11x11 kernel; both values are fixed and the argument is ignored.
        /// </summary>
        public Bitmap CallGaussianBlurFiltering(Bitmap image, object param)
        {
            // create filter
            GaussianBlur filter = new GaussianBlur(4, 11);
            // apply the filter
            image = filter.Apply(image);
            return image;

        }
        #endregion
        #region Function Implementations:Gaussian Sharpen FIltering
        /// <summary>
        /// Same sigma and kernel size as the Gaussian blur method, so the two give matching
        /// strengths in opposite directions.
        /// </summary>
        public Bitmap CallGaussianSharpenFiltering(Bitmap image, object param)
        {
            // create filter
            GaussianSharpen filter = new GaussianSharpen(4, 11);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations:Sharpen Filtering
        /// <summary>
        /// This method and the mean and blur methods that follow use the library's default kernels
        /// and ignore the argument.
        /// </summary>
        public Bitmap CallSharpenFiltering(Bitmap image, object param)
        {
            // create filter
            Sharpen filter = new Sharpen();
            // apply the filter
            image = filter.Apply(image);
            return image;

        }
        #endregion
        #region Function Implementations:Mean Blur Filtering
        public Bitmap CallMeanFiltering(Bitmap image, object param)
        {
            // create filter
            Mean filter = new Mean();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations: Blur Filtering
        public Bitmap CallBlurFiltering(Bitmap image, object param)
        {
            // create filter
            Blur filter = new Blur();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations: Convolution Filtering
        public Bitmap CallConvolutionFiltering(Bitmap image, object param)
        {
            // create kernel
            int[,] kernel = {   { -2, -1,  0 },
                                { -1,  1,  1 },
                                {  0,  1,  2 } };
            // create the filter
            Convolution filter = new Convolution(kernel);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations:Euclidean Color Filtering
        /// <summary>
        /// Keeps pixels whose RGB distance from the centre colour is within the radius and paints
        /// every other pixel with the fill colour.
        /// </summary>
        public Bitmap CallEuclideanColorFiltering(Bitmap image, object param)
        {
            // create filter
            EuclideanColorFiltering filter = new EuclideanColorFiltering();
            filter.FillColor = System.Drawing.Color.White;
            // set center colol and radius
            filter.CenterColor = System.Drawing.Color.FromArgb(215, 30, 30);
            filter.Radius = (short)(150);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations:Stucki Dithering Filtering
        /// <summary>
        /// This and the other dithering methods below use AForge filters that expect an 8bpp
        /// grayscale image, so callers must convert colour images before calling them.
        /// </summary>
        public Bitmap CallStuckiDitheringFiltering(Bitmap image, object param)
        {
            // create filter
            StuckiDithering filter = new StuckiDithering();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }

        #endregion
        #region Function Implementations:Threshold Carry Filtering
        public Bitmap CallThresholdWithCarryFilter(Bitmap image, object param)
        {

            // Default threshold used when the argument cannot be converted.
            byte threshold = 128;
            // Convert.ToByte throws for values outside 0..255, so an argument of 300 leaves 128 in
            // place; a null argument gives 0.
            try { threshold = Convert.ToByte(param); }
            catch { }
            // create filter
            ThresholdWithCarry filter = new ThresholdWithCarry(threshold);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations:Sierra Dithering Filtering
        public Bitmap CallSierraDitheringFiltering(Bitmap image, object param)
        {
            // create filter
            SierraDithering filter = new SierraDithering();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations:Jarvis–Judice–Ninke FIltering
        public Bitmap CallJarvisJudiceNinkeFiltering(Bitmap image, object param)
        {
            // create filter
            JarvisJudiceNinkeDithering filter = new JarvisJudiceNinkeDithering();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations:Floyd-Steinberg Dithering
        public Bitmap CallFloydSteinbergDitheringFiltering(Bitmap image, object param)
        {
            // create filter
            FloydSteinbergDithering filter = new FloydSteinbergDithering();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations:Error Diffusion Dithering
        /// <summary>
        /// Error diffusion with a custom weight pattern instead of one of the named dithering
        /// filters.
        /// </summary>
        public Bitmap CallErrorDiffusionToAdjacentNeighborsDitheringFiltering(Bitmap image, object param)
        {
            // create filter
            int[][] shape = new int[3][];
            // The first row holds the weights for pixels to the right of the current pixel on the
            // same row: 5 for the next pixel and 3 for the one after that.
            shape[0] = new[] { 5, 3 };
            // Following rows are centred under the current pixel: five weights reach two pixels to
            // each side, and the last row of three reaches one pixel to each side.
            shape[1] = new[] { 2, 4, 5, 4, 2 };
            shape[2] = new[] { 2, 3, 2 };

            // The ten weights add up to 32, so the immediate right neighbour receives 5/32 of each
            // pixel's quantisation error.
            ErrorDiffusionToAdjacentNeighbors filter = new ErrorDiffusionToAdjacentNeighbors(shape);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations:Burkes Dithering
        public Bitmap CallBurkesDitheringFiltering(Bitmap image, object param)
        {
            // create filter
            BurkesDithering filter = new BurkesDithering();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations:Bayer Dithering
        /// <summary>
        /// Bayer and ordered dithering compare each pixel with a repeating threshold matrix instead
        /// of spreading error, so neighbouring pixels do not affect each other.
        /// </summary>
        public Bitmap CallBayerDitheringFiltering(Bitmap image, object param)
        {
            // create filter
            BayerDithering filter = new BayerDithering();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations:Ordered Dithering
        public Bitmap CallOrderedDitheringFiltering(Bitmap image, object param)
        {
            // create filter
            OrderedDithering filter = new OrderedDithering();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations: IterativeThreshold
        /// <summary>
        /// Unlike the other methods, this one takes a second argument, so it cannot be called
        /// through the common two-argument signature.
        /// </summary>
        public Bitmap CallIterativeThresholdFiltering(Bitmap image, object param, object thresholdParam)
        {
            // also applies Application of ISODATA algorithm for threshold calculation
            int minChanges = 2;
            // Starting threshold for the search, and the value kept when thresholdParam is missing
            // or invalid.
            int threshold = 0;
            IterativeThreshold filter;

            // Each argument is converted on its own, so a bad param still lets thresholdParam be
            // read. A null argument converts to 0 and replaces its default.
            try { minChanges = Convert.ToInt32(param); }
            catch { }
            try { threshold = Convert.ToInt32(thresholdParam); }
            catch { }
            // The first argument goes to the filter's first constructor parameter and the
            // threshold to its second.
            filter = new IterativeThreshold(minChanges, threshold);
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations: SIS Threshold
        /// <summary>
        /// SIS and Otsu both compute their threshold from the image itself, so neither needs an
        /// argument.
        /// </summary>
        public Bitmap CallSisThresholdFiltering(Bitmap image, object param)
        {
            // create filter
            SISThreshold filter = new SISThreshold();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }

        #endregion
        #region Function Implementations: OtsuThreshold
        public Bitmap CallOtsuThresholdFiltering(Bitmap image, object param)
        {
            // create filter
            OtsuThreshold filter = new OtsuThreshold();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations: Saturation Correction Filtering
        public Bitmap CallSaturationCorrectionFiltering(Bitmap image, object param)
        {
            // Raises saturation by 0.2; the negative variant below lowers it by the same amount.
            SaturationCorrection filter = new SaturationCorrection(0.2);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        public Bitmap CallSaturationCorrectionNegativeFiltering(Bitmap image, object param)
        {
            SaturationCorrection filter = new SaturationCorrection(-0.2);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations: HSLFiltering
        /// <summary>
        /// Keeps pixels whose hue, saturation and luminance all lie in the given ranges and
        /// replaces every other pixel with the fill colour.
        /// </summary>
        public Bitmap CallHSLFiltering(Bitmap image, object param)
        {
            // create filter
            HSLFiltering filter = new HSLFiltering();
            // set color ranges to keep
            filter.FillColor = new AForge.Imaging.HSL(360, 0, 1);
            filter.FillOutsideRange = true;
            // Hues 356..359 fall outside this range, so reds at the top of the hue circle are
            // replaced as well.
            filter.Hue = new IntRange(0, 355);
            // Any grey pixel has saturation 0, which is below 0.6, so every grey turns white and
            // only vivid colours remain.
            filter.Saturation = new DoubleRange(0.6, 1);
            filter.Luminance = new DoubleRange(0.1, 1);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations:HueModifier Filtering
        /// <summary>
        /// Sets every pixel's hue to 180 while keeping its saturation and luminance, so all
        /// coloured areas become the same hue.
        /// </summary>
        public Bitmap CallHueModifierFiltering(Bitmap image, object param)
        {
            // create filter
            HueModifier filter = new HueModifier(180);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations:HSLLinear Filtering
        public Bitmap CallHSLLinearFiltering(Bitmap image, object param)
        {
            HSLLinear filter = new HSLLinear();
            // Luminance 0..0.85 is stretched over the full output range, so 0.425 becomes about
            // 0.5 and anything above 0.85 becomes 1.
            filter.InLuminance = new DoubleRange(0, 0.85);
            // Output saturation starts at 0.25, so pixels with zero saturation come out with some
            // saturation.
            filter.OutSaturation = new DoubleRange(0.25, 1);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations:YCBCRLinear Filtering
        public Bitmap CallYCBCRLinearFiltering(Bitmap image, object param)
        {

            YCbCrLinear filter = new YCbCrLinear();
            // The input chroma ranges are stretched linearly over the filter's default output
            // ranges; a Cb of -0.0565, the midpoint of this range, maps to 0.
            filter.InCb = new DoubleRange(-0.276, 0.163);
            filter.InCr = new DoubleRange(-0.202, 0.500);
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations:YCBCRFiltering Filtering
        /// <summary>
        /// Pure red has Cb of about -0.169 and Cr of 0.5, which fall inside both ranges, so it is
        /// kept.
        /// </summary>
        public Bitmap CallYCBCRFiltering(Bitmap image, object param)
        {
            // Apply Red colour filtering by selecting Cb Cr from the range.
            // set color ranges to keep
            YCbCrFiltering filter = new YCbCrFiltering();
            // FillColor takes a YCbCr value, so white goes through the RGB wrapper and is then
            // converted.
            RGB rgb = new RGB(System.Drawing.Color.White);
            filter.FillColor = YCbCr.FromRGB(rgb);
            filter.Cb = new DoubleRange(-0.200, 0.000);
            filter.Cr = new DoubleRange(0.260, 0.500);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations: YCBCR Filtering
        /// <summary>
        /// Each extraction method returns a one-channel grayscale image holding a single YCbCr
        /// component, not a colour image.
        /// </summary>
        public Bitmap CallYCBCRExtractChannelYFiltering(Bitmap image, object param)
        {
            YCbCrExtractChannel filter = new YCbCrExtractChannel(YCbCr.YIndex);
            image = filter.Apply(image);
            return image;
        }

        public Bitmap CallYCBCRExtractChannelCBFiltering(Bitmap image, object param)
        {
            YCbCrExtractChannel filter = new YCbCrExtractChannel(YCbCr.CbIndex);
            image = filter.Apply(image);
            return image;
        }
        public Bitmap CallYCBCRExtractChannelCRFiltering(Bitmap image, object param)
        {
            YCbCrExtractChannel filter = new YCbCrExtractChannel(YCbCr.CrIndex);
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations: Shrink Filtering
        public Bitmap CallShrinkFiltering(Bitmap image, object param)
        {
            // Removes black from the image's edges, leaving the smallest rectangle that holds
            // every non-black pixel, so the output can be smaller than the input.
            Shrink filter = new Shrink(Color.Black);
            image = filter.Apply(image);
            return image;
        }
        #endregion

        #region Function Implementations: Rotate Nearest Neighbor Filtering
        public Bitmap CallRotateNearestNeighborFiltering(Bitmap image, object param)
        {
            // Rotates by 10 degrees; true keeps the output the same size as the input, so the
            // corners are cut off and the uncovered areas are filled with white.
            RotateNearestNeighbor filter = new RotateNearestNeighbor(10, true);
            filter.FillColor = Color.White;
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations: Rotate BiLinear Filtering
        public Bitmap CallRotateBiLinearFiltering(Bitmap image, object param)
        {
            // Same angle, size rule and fill colour as the nearest-neighbour rotation; only the
            // interpolation differs.
            RotateBilinear filter = new RotateBilinear(10, true);
            filter.FillColor = Color.White;
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations: Resize Nearest Neighbor Filtering
        public Bitmap CallResizeNearestNeighborFiltering(Bitmap image, object param)
        {
            // Grows each side by a quarter using integer division: a 101x81 image becomes 126x101.
            ResizeNearestNeighbor filter = new ResizeNearestNeighbor(
                image.Width + image.Width / 4, image.Height + image.Height / 4);
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations: Rotate BiCubic Filtering
        public Bitmap CallRotateBiCubicFiltering(Bitmap image, object param)
        {
            // Bicubic version of the 10-degree rotation, with the same size and fill settings.
            RotateBicubic filter = new RotateBicubic(10, true);
            filter.FillColor = Color.White;
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations: Resize BiLinear Filtering
        public Bitmap CallResizeBiLinearFiltering(Bitmap image, object param)
        {
            // Same 1.25x target size as the nearest-neighbour resize, using bilinear
            // interpolation.
            ResizeBilinear filter = new ResizeBilinear(
                image.Width + image.Width / 4, image.Height + image.Height / 4);
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations: Resize BiCubic Filtering
        public Bitmap CallResizeBiCubicFiltering(Bitmap image, object param)
        {

            // Same 1.25x target size again, using bicubic interpolation.
            ResizeBicubic filter = new ResizeBicubic(
                image.Width + image.Width / 4, image.Height + image.Height / 4);
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations: Quadrilateral Transformation Nearest Filtering
        public Bitmap CallQuadrilateralTransformationNearestNeighborFiltering(Bitmap image, object param)
        {
            // Corners go in order top-left, top-right, bottom-right, bottom-left; for a 100x80
            // image they are (1,1), (99,1), (99,79) and (1,79).
            List<IntPoint> new_corners = new List<IntPoint>();
            new_corners.Add(new IntPoint(1, 1));
            new_corners.Add(new IntPoint(image.Width - 1, 1));
            new_corners.Add(new IntPoint(image.Width - 1, image.Height - 1));
            new_corners.Add(new IntPoint(1, image.Height - 1));

            // The quadrilateral is mapped onto an output the size of the input, so the top row and
            // left column are dropped and the rest is stretched slightly.
            QuadrilateralTransformationNearestNeighbor filter =
            new QuadrilateralTransformationNearestNeighbor(new_corners, image.Width, image.Height);
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementations:Quadrilateral Transformation Bilinear NN Filtering
        public Bitmap CallQuadrilateralTransformationBilinearFiltering(Bitmap image, object param)
        {
            List<IntPoint> new_corners = new List<IntPoint>();
            new_corners.Add(new IntPoint(1, 1));
            new_corners.Add(new IntPoint(image.Width - 1, 1));
            new_corners.Add(new IntPoint(image.Width - 1, image.Height - 1));
            new_corners.Add(new IntPoint(1, image.Height - 1));

            QuadrilateralTransformationBilinear filter =
            new QuadrilateralTransformationBilinear(new_corners, image.Width, image.Height);
            // Same corners and size as the nearest-neighbour version; only the interpolation
            // differs.
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementation: Median Filterin
        public Bitmap CallMedianFiltering(Bitmap image, object param)
        {
            Median filter = new Median();
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementation: Crop Filtering
        public Bitmap CallCropFiltering(Bitmap image, object param)
        {
            // Keeps the centred rectangle half as wide and half as high as the input: a 101x81
            // image gives (25, 20, 50, 40).
            Crop filter = new Crop(new Rectangle(
                image.Width / 4, image.Height / 4, image.Width / 2, image.Height / 2));
            image = filter.Apply(image);
            return image;
        }

        #endregion
        #region Function Implementation: Conservative Smoothing Filtering
        /// <summary>
        /// Conservative and adaptive smoothing use library defaults and ignore the argument.
        /// </summary>
        public Bitmap CallConservativeSmoothingFiltering(Bitmap image, object param)
        {
            ConservativeSmoothing filter = new ConservativeSmoothing();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementation: Adaptive Smoothing Filtering
        public Bitmap CallAdaptiveSmoothingFiltering(Bitmap image, object param)
        {
            AdaptiveSmoothing filter = new AdaptiveSmoothing();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion

        #region Function Implementation: Texturer Filtering
        public Bitmap CallTexturerFiltering(Bitmap image, object param)
        {
            // create texture generator
            TextileTexture textileTexture = new TextileTexture();
            // A new textile texture is used on each call; the two 0.5 values are the filter level
            // and the preserve level, in that order.
            Texturer filter = new Texturer(textileTexture, 0.5, 0.5);
            image = filter.Apply(image);
            return image;

        }
        #endregion
        #region Function Implementation: Textured Merge Filtering
        public Bitmap CallTexturedMergeFiltering(Bitmap image, object param)
        {
            // create texture generator
            TextileTexture textileTexture = new TextileTexture();
            // create filter
            TexturedMerge filter = new TexturedMerge(textileTexture);
            // create overlay image
            if (image.PixelFormat == PixelFormat.Format24bppRgb)
            {
                filter.OverlayImage = new Bitmap(image.Width, image.Height, PixelFormat.Format24bppRgb);
            }
            else
            {
                filter.OverlayImage = new Bitmap(image.Width, image.Height, PixelFormat.Format8bppIndexed);
            }

            // A freshly created bitmap is uniform, so one flood fill from the filter's default
            // start point covers the whole overlay with the fill colour.
            PointedColorFloodFill fill = new PointedColorFloodFill(System.Drawing.Color.DarkKhaki);
            fill.ApplyInPlace(filter.OverlayImage);
            // apply the filter
            image = filter.Apply(image);
            // Disposed only after Apply, because Apply reads the overlay; the returned image does
            // not depend on it.
            filter.OverlayImage.Dispose();
            return image;
        }
        #endregion
        #region Function Implementation: Textured Filtering
        public Bitmap CallTexturedFilterFiltering(Bitmap image, object param)
        {
            // create texture generator
            CloudsTexture cloudsTexture = new CloudsTexture();
            // Applies a fixed hue of 50 and blends it with the original using a cloud texture, so
            // the hue change appears in patches.
            TexturedFilter filter = new TexturedFilter(cloudsTexture, new HueModifier(50));

            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementation: Simple Skeletonization
        /// <summary>
        /// Skeletonization, pixellate, oil painting and jitter run with library defaults and ignore
        /// the argument.
        /// </summary>
        public Bitmap CallSimpleSkeletonizationFiltering(Bitmap image, object param)
        {
            // create filter
            SimpleSkeletonization filter = new SimpleSkeletonization();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementation: Pixellate Filtering
        public Bitmap CallPixellateFiltering(Bitmap image, object param)
        {
            // create filter
            Pixellate filter = new Pixellate();

            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementation: Oil Filtering
        public Bitmap CallOilFiltering(Bitmap image, object param)
        {
            // create filter
            OilPainting filter = new OilPainting();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementation: Mirrror X-Y Filtering
        public Bitmap CallMirrorXYAxisFiltering(Bitmap image, object param)
        {
            // create filter
            Mirror filter = new Mirror(true, true);

            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #region Function Implementation: Mirror Y axis Filtering
        public Bitmap CallMirrorYAxisFiltering(Bitmap image, object param)
        {
            // create filter
            Mirror filter = new Mirror(false, true);

            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementation: Mirror X axis Filtering
        public Bitmap CallMirrorXAxisFiltering(Bitmap image, object param)
        {
            // create filter
            Mirror filter = new Mirror(true, false);

            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementation: Jitter Filtering 
        public Bitmap CallJitterFiltering(Bitmap image, object param)
        {
            // create filter
            Jitter filter = new Jitter();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementation: Levels Linear Filtering 
        public Bitmap CallLevelsLinearFiltering(Bitmap image, object param)
        {
            // Input levels 0..128 are stretched over 0..255 on every channel, so 64 becomes about
            // 128 and anything above 128 becomes 255.
            LevelsLinear filter = new LevelsLinear();
            filter.InRed = new IntRange(0, 128);
            filter.InGreen = new IntRange(0, 128);
            filter.InBlue = new IntRange(0, 128);
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementation: Edges Filtering 
        /// <summary>
        /// Edge detection with the library's default kernel; the argument is ignored.
        /// </summary>
        public Bitmap CallEdgesFiltering(Bitmap image, object param)
        {
            // create filter
            Edges filter = new Edges();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementation: Corners Marker Filtering 
        public Bitmap CallCornersMarkerFiltering(Bitmap image, object param)
        {
            // The SUSAN detector runs with default settings; the marker filter draws each corner
            // it finds in red on a copy of the image.
            SusanCornersDetector detector = new SusanCornersDetector();
            CornersMarker filter = new CornersMarker(detector, Color.Red);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementation: Connected Components Labelling 
        /// <summary>
        /// Gives each connected object a different colour; the argument is ignored.
        /// </summary>
        public Bitmap CallConnectedComponentsLabelingFiltering(Bitmap image, object param)
        {
            // create filter
            ConnectedComponentsLabeling filter = new ConnectedComponentsLabeling();
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementation: CanvasMove 
        public Bitmap CallCanvasMoveFiltering(Bitmap image, object param)
        {
            // create filter
            CanvasMove filter = new CanvasMove(new IntPoint(-50, -50), Color.White);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #region Function Implementation: CanvasFill
        public Bitmap CallCanvasFillFiltering(Bitmap image, object param)
        {
            // create filter
            CanvasFill filter = new CanvasFill(new System.Drawing.Rectangle(
                (image.Width / 4), (image.Height / 4), (image.Width / 2), (image.Height / 2)), Color.White);
            // apply the filter
            image = filter.Apply(image);
            return image;
        }
        #endregion
        #endregion
    }
}
