/*
 * Wraps AForge.NET imaging filters as AppFilterOperations methods. Each method takes a Bitmap,
 * builds a filter from fixed settings or from settings in the AppCurrentContext singleton, and
 * returns the bitmap the filter produces. Grayscale and color filtering can also take overrides
 * from an object param. AppFilterUtilsOperations parses it into an AppGenericObject, and each
 * field that converts replaces its default. Pixel-format helpers map formats to short tags such as
 * "24BPP" and back. Several methods use these tags to give the next filter a format it accepts, or
 * to widen 16bpp results to 32bpp ARGB with the Bitmap copy constructor.
 */
using AForge;
using AForge.Imaging.Filters;
using GarmeDor.PrimaryProjects;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using ApplicationGeneral;

namespace ApplicationObjectOperations
{
   public partial class AppFilterOperations : GarmeDor.PrimaryProjects.AppGeneralOperations
   {
      public Bitmap CallCanvasCropFiltering(
         Bitmap image,
         object param)
      {
         // The kept rectangle is the centred half of each dimension, computed with integer
         // division. For an 800x600 image it is (200, 150, 400, 300); for 5x5 it is (1, 1, 2, 2).
         // Everything outside it is painted white, and the image size stays the same.
         CanvasCrop canvasCrop = new CanvasCrop(
            new Rectangle(image.Width / 4, image.Height / 4, image.Width / 2, image.Height / 2),
            Color.White);
         // Apply returns a new bitmap and does not dispose the argument, so the caller still owns
         // the bitmap it passed in. The same holds for every filter call below.
         image = canvasCrop.Apply(image);

         return image;
      }

      public Bitmap CallExtractBiggestBlobFiltering(
         Bitmap image,
         object param)
      {
         ExtractBiggestBlob extractBiggestBlob = new ExtractBiggestBlob();
         // The result is cropped to the bounding box of the largest blob, so its size usually
         // differs from the input's.
         image = extractBiggestBlob.Apply(image);

         return image;
      }

      public Bitmap CallBlobsFilteringFiltering(
         Bitmap image,
         object param)
      {
         // The arguments are minimum width 0, minimum height 0, maximum width 70, maximum height
         // 70, with coupled checks. Because of the coupling, a blob is removed only when both of
         // its sides break a limit. A 100x50 blob stays; an 80x80 blob is removed.
         BlobsFiltering blobsFiltering = new BlobsFiltering(
            0,
            0,
            70,
            70,
            true);

         image = blobsFiltering.Apply(image);

         return image;
      }

      public Bitmap CallExtractNormalizedRGBChannelBlueFiltering(
         Bitmap image,
         object param)
      {
         // Each output pixel is the blue share of R+G+B, scaled to 0–255, so brightness largely
         // cancels. For example, (50, 50, 100) gives 100/200*255, about 127.
         ExtractNormalizedRGBChannel filter = new ExtractNormalizedRGBChannel(
            AForge.Imaging.RGB.B);
         image = filter.Apply(image);

         return image;
      }

      public Bitmap CallExtractNormalizedRGBChannelGreenFiltering(
         Bitmap image,
         object param)
      {
         ExtractNormalizedRGBChannel filter = new ExtractNormalizedRGBChannel(
            AForge.Imaging.RGB.G);
         image = filter.Apply(image);

         return image;
      }

      public Bitmap CallExtractNormalizedRGBChannelRedFiltering(
         Bitmap image,
         object param)
      {
         ExtractNormalizedRGBChannel filter = new ExtractNormalizedRGBChannel(
            AForge.Imaging.RGB.R);
         image = filter.Apply(image);

         return image;
      }

      public Bitmap CallSaltAndPepperNoiseFiltering(
         Bitmap image,
         object param)
      {
         // Roughly 10 percent of the pixels are set to black or white.
         SaltAndPepperNoise salt = new SaltAndPepperNoise(10.0);
         image = salt.Apply(image);

         return image;
      }

      public Bitmap CallAdditiveNoiseFiltering(
         Bitmap image,
         object param)
      {
         // Each colour component gets a uniform random offset in [-50, 50], clamped to the valid
         // range.
         AForge.Math.Random.UniformGenerator generator = new AForge.Math.Random.UniformGenerator(new AForge.DoubleRange(-50.0, 50.0));
         AdditiveNoise additiveNoise = new AdditiveNoise(generator);
         image = additiveNoise.Apply(image);

         return image;
      }

      public Bitmap CallNoiseGenerationFiltering(
         Bitmap image,
         object param)
      {
         // Builds the same uniform ±50 additive noise as CallAdditiveNoiseFiltering, in one
         // expression.
         AdditiveNoise noise = new AdditiveNoise(new AForge.Math.Random.UniformGenerator(new AForge.DoubleRange(-50.0, 50.0)));
         image = noise.Apply(image);

         return image;
      }

      public Bitmap CallTopHatFiltering(
         Bitmap image,
         object param)
      {
         // Both this and the other morphology filters below use AForge's default 3x3 structuring
         // element. Top-hat is the source minus its opening, so it keeps small bright details.
         TopHat hat = new TopHat();
         image = hat.Apply(image);

         return image;
      }

      public Bitmap CallOpeningFiltering(
         Bitmap image,
         object param)
      {
         Opening opening = new Opening();
         image = opening.Apply(image);

         return image;
      }

      public Bitmap CallErosionFiltering(
         Bitmap image,
         object param)
      {
         Erosion erosion = new Erosion();
         image = erosion.Apply(image);

         return image;
      }

      public Bitmap CallDilatationFiltering(
         Bitmap image,
         object param)
      {
         Dilatation dilatation = new Dilatation();
         image = dilatation.Apply(image);

         return image;
      }

      public Bitmap CallClosingFiltering(
         Bitmap image,
         object param)
      {
         Closing closing = new Closing();
         image = closing.Apply(image);

         return image;
      }

      public Bitmap CallBottomHatFiltering(
         Bitmap image,
         object param)
      {
         // Bottom-hat is the closing minus the source, so it keeps small dark details.
         BottomHat hat = new BottomHat();
         image = hat.Apply(image);

         return image;
      }

      public Bitmap CallFlatFieldCorrectionFiltering(
         Bitmap image,
         object param)
      {
         // No background image is supplied, so the filter estimates the background from the image
         // itself on each call.
         FlatFieldCorrection corrector = new FlatFieldCorrection();
         image = corrector.Apply(image);

         return image;
      }

      public Bitmap CallSimplePosterizationFiltering(
         Bitmap image,
         object param)
      {
         SimplePosterization posterization = new SimplePosterization();
         image = posterization.Apply(image);

         return image;
      }

      public Bitmap CallExtractChannelRedFiltering(
         Bitmap image,
         object param)
      {
         // The result is an 8bpp grayscale image holding the raw red values, with no normalisation
         // by the other channels.
         ExtractChannel extractChannel = new ExtractChannel(
            AForge.Imaging.RGB.R);
         image = extractChannel.Apply(image);

         return image;
      }

      public Bitmap CallExtractChannelGreenFiltering(
         Bitmap image,
         object param)
      {
         ExtractChannel extractChannel = new ExtractChannel(
             AForge.Imaging.RGB.G);
         image = extractChannel.Apply(image);

         return image;
      }

      public Bitmap CallExtractChannelBlueFiltering(
        Bitmap image,
        object param)
      {
         ExtractChannel extractChannel = new ExtractChannel(
            AForge.Imaging.RGB.B);
         image = extractChannel.Apply(image);

         return image;
      }

      public Bitmap CallHomogenityEdgeDetectorFiltering(
         Bitmap image,
         object param)
      {
         // Like the difference, Canny and Sobel detectors here, this one accepts only 8bpp
         // grayscale input. Any other format makes Apply throw.
         HomogenityEdgeDetector homogenity = new HomogenityEdgeDetector();
         image = homogenity.Apply(image);

         return image;
      }

      public Bitmap CallDifferenceEdgeDetectorFiltering(
         Bitmap image,
         object param)
      {
         DifferenceEdgeDetector difference = new DifferenceEdgeDetector();
         image = difference.Apply(image);

         return image;
      }

      public Bitmap CallCannyEdgeDetectorFiltering(
         Bitmap image,
         object param)
      {
         CannyEdgeDetector canny = new CannyEdgeDetector();
         image = canny.Apply(image);

         return image;
      }

      public Bitmap CallContrastStretchFiltering(
         Bitmap image,
         object param)
      {
         ContrastStretch stretch = new ContrastStretch();
         // Stretches each channel's present range to the full 0–255 range.
         image = stretch.Apply(image);

         return image;
      }

      public Bitmap CallRotateChannelsFiltering(
         Bitmap image,
         object param)
      {
         RotateChannels rotateChannel = new RotateChannels();
         // Cycles the three colour channels, so each pixel's R, G and B values move by one
         // position.
         image = rotateChannel.Apply(image);

         return image;
      }

      public Bitmap CallHistogramEqualizationFiltering(
         Bitmap image,
         object param)
      {
         HistogramEqualization histogramEqualization = new HistogramEqualization();
         image = histogramEqualization.Apply(image);

         return image;
      }

      public Bitmap CallGrayScaleToRGBFiltering(
         Bitmap image, 
         object param)
      {
         GrayscaleToRGB grayscaleToRGB = new GrayscaleToRGB();
         // Expands 8bpp grayscale to 24bpp colour. The call below changes the result only if it
         // comes out in a 16bpp format.
         image = grayscaleToRGB.Apply(image);

         image = ConvertTo32BppIfItIs16BPP(image);

         return image;
      }

      public Bitmap CallGrayScaleFiltering(
         Bitmap image, 
         object param,
         AppDefs.GRAYSCALE_TYPE grayScaleType)
      {
         // The context keeps coefficients as whole numbers scaled by 10000, so a stored 2990
         // becomes 0.299.
         Double redCoefficient = AppCurrentContext.GetInstance().RedCoeficient8BPP;
         redCoefficient = redCoefficient / 10000;

         Double greenCoefficient = AppCurrentContext.GetInstance().GreenCoeficient8BPP;
         greenCoefficient = greenCoefficient / 10000;

         Double blueCoefficient = AppCurrentContext.GetInstance().BlueCoeficient8BPP;
         blueCoefficient = blueCoefficient / 10000;

         // The three named types replace the context values with fixed weights. Any other type
         // keeps the context values.
         if (grayScaleType == AppDefs.GRAYSCALE_TYPE.USING_GRAYSCALEBT709)
         {
            redCoefficient = 0.2125;
            greenCoefficient = 0.7154;
            blueCoefficient = 0.0721;
         }
         else if (grayScaleType == AppDefs.GRAYSCALE_TYPE.USING_GRAYSCALERMY)
         {
            redCoefficient = 0.5;
            greenCoefficient = 0.419;
            blueCoefficient = 0.081;
         }
         else if (grayScaleType == AppDefs.GRAYSCALE_TYPE.USING_GRAYSCALEY)
         {
            redCoefficient = 0.299;
            greenCoefficient = 0.587;
            blueCoefficient = 0.114;
         }

         // Param overrides apply after the preset, so a parsed param wins even over BT709, RMY or
         // Y.
         if (param != null)
         {
            AppGenericObject ago = new AppGenericObject();

            ago = AppFilterUtilsOperations.GetGenericObjectForGrayscaleFilteringFromString(
               param);

            if (ago != null)
            {
               try
               {
                  // A value that fails to convert is ignored, and the coefficient already chosen
                  // is kept. A null field converts to 0.
                  redCoefficient = Convert.ToDouble(ago.Object1) / 10000;
               }
               catch
               {

               }

               // An out-of-range value reverts to the context coefficient, not to the preset
               // chosen above. For example, 12000 gives 1.2, which falls back to the context
               // value.
               if (redCoefficient < 0 || redCoefficient > 1)
               {
                  redCoefficient = AppCurrentContext.GetInstance().RedCoeficient8BPP / 10000.0;
               }

               try
               {
                  greenCoefficient = Convert.ToDouble(ago.Object2) / 10000;
               }
               catch
               {

               }

               if (greenCoefficient < 0 || greenCoefficient > 1)
               {
                  greenCoefficient = AppCurrentContext.GetInstance().GreenCoeficient8BPP / 10000.0;
               }

               try
               {
                  blueCoefficient = Convert.ToDouble(ago.Object3) / 10000;
               }
               catch
               {

               }

               if (blueCoefficient < 0 || blueCoefficient > 1)
               {
                  blueCoefficient = AppCurrentContext.GetInstance().BlueCoeficient8BPP / 10000.0;
               }
            }
         }

         // An unlisted format gives an empty tag, which matches neither test below.
         String pf = TranslatePixelFormatToBPPString(image);

         if (pf.Equals("64BPP") || pf.Equals("48BPP"))
         {
            image = new Bitmap(image);
         }

         // Bitmap(Image) produces a 32bpp ARGB copy, so Grayscale gets a format it accepts
         // whatever the source was, and it returns an 8bpp image. The copies made here are
         // released once they are no longer read.
         Bitmap copy = new Bitmap(image);
         // For 48 and 64bpp sources, this disposes only the intermediate copy made above. The
         // caller's bitmap is not touched.
         if (pf.Equals("64BPP") || pf.Equals("48BPP"))
         {
            image.Dispose();
         }
         Grayscale grayscale = new Grayscale(redCoefficient, greenCoefficient, blueCoefficient);
         // A 32bpp ARGB input yields an 8bpp grayscale result.
         image = grayscale.Apply(copy);
         copy.Dispose();

         image = ConvertTo32BppIfItIs16BPP(image);

         return image;
      }

      public Bitmap CallColorFiltering(
         Bitmap image, 
         object param)
      {
         // Each range, the fill mode and the fill colour start from context defaults. Each one is
         // replaced only if its param field converts.
         ColorFiltering filter = new ColorFiltering();

         int minRed = AppCurrentContext.GetInstance().FilterDefaultValue_CF_MinRed;
         int maxRed = AppCurrentContext.GetInstance().FilterDefaultValue_CF_MaxRed;
         int minGreen = AppCurrentContext.GetInstance().FilterDefaultValue_CF_MinGreen;
         int maxGreen = AppCurrentContext.GetInstance().FilterDefaultValue_CF_MaxGreen;
         int minBlue = AppCurrentContext.GetInstance().FilterDefaultValue_CF_MinBlue;
         int maxBlue = AppCurrentContext.GetInstance().FilterDefaultValue_CF_MaxBlue;
         Boolean cfOutside = AppCurrentContext.GetInstance().FilterDefaultValue_CF_OutsideInside;
         Color fillColor = AppCurrentContext.GetInstance().FilterDefaultValue_CF_FillColor;

         AppGenericObject ago = new AppGenericObject();

         // This parse runs even when param is null. Whether that returns null is decided in
         // AppFilterUtilsOperations.
         ago = AppFilterUtilsOperations.GetGenericObjectForColorFilteringFromString(
            param);

         if (ago != null)
         {
            try
            {
               // Each try block is independent, so one bad field leaves the others in effect. A
               // null field converts to 0.
               minRed = Convert.ToInt32(ago.Object1);
            }
            catch
            {

            }

            try
            {
               maxRed = Convert.ToInt32(ago.Object2);
            }
            catch
            {

            }

            try
            {
               minGreen = Convert.ToInt32(ago.Object3);
            }
            catch
            {

            }

            try
            {
               maxGreen = Convert.ToInt32(ago.Object4);
            }
            catch
            {

            }

            try
            {
               minBlue = Convert.ToInt32(ago.Object5);
            }
            catch
            {

            }

            try
            {
               maxBlue = Convert.ToInt32(ago.Object6);
            }
            catch
            {

            }

            try
            {
               cfOutside = Convert.ToBoolean(ago.Object7);
            }
            catch
            {

            }

            try
            {
               // If any of the three components fails to convert, the whole fill colour stays at
               // its default. The same happens if a component is outside 0–255, because
               // Color.FromArgb throws.
               int r = Convert.ToInt32(ago.Object8);
               int g = Convert.ToInt32(ago.Object9);
               int b = Convert.ToInt32(ago.Object10);

               fillColor = Color.FromArgb(r, g, b);
            }
            catch
            {

            }
         }

         filter.Red = new IntRange(minRed, maxRed);
         filter.Green = new IntRange(minGreen, maxGreen);
         filter.Blue = new IntRange(minBlue, maxBlue);

         // When true, pixels outside the RGB ranges are painted with FillColor; when false, pixels
         // inside them are.
         filter.FillOutsideRange = cfOutside;
         filter.FillColor = new AForge.Imaging.RGB(fillColor);

         image = filter.Apply(image);

         return image;
      }

      public Bitmap CallInvertFilter(Bitmap image)
      {
         Invert invert = new Invert();

         image = invert.Apply(image);

         return image;
      }

      public Bitmap CallSobelEdgeDetectorFilter(Bitmap image)
      {
         SobelEdgeDetector edgeDetector = new SobelEdgeDetector();
         image = edgeDetector.Apply(image);

         return image;
      }

      public Bitmap CallSepiaFilter(Bitmap image)
      {
         Sepia sepia = new Sepia();

         image = sepia.Apply(image);

         return image;
      }

      /// <summary>
      /// Pixels at or above thresholdValue become white, and the rest black. The input must be 8bpp
      /// or 16bpp grayscale. A 16bpp result is then widened to 32bpp ARGB.
      /// </summary>
      public Bitmap CallThresholdFilter(Bitmap image, int thresholdValue)
      {
         Threshold threshold = new Threshold(thresholdValue);

         image = threshold.Apply(image);

         image = ConvertTo32BppIfItIs16BPP(image);

         return image;
      }

      public 
         String TranslatePixelFormatToBPPString(
            Bitmap image)
      {
         // Formats not listed below, such as 8bpp non-indexed variants or the flag values, return
         // this empty string.
         String s = string.Empty;

         if (image.PixelFormat == System.Drawing.Imaging.PixelFormat.Format1bppIndexed)
         {
            s = "1BPP";
         }
         else if (image.PixelFormat == System.Drawing.Imaging.PixelFormat.Format4bppIndexed)
         {
            s = "4BPP";
         }
         else if (image.PixelFormat == System.Drawing.Imaging.PixelFormat.Format8bppIndexed)
         {
            s = "8BPP";
         }
         else if (
         image.PixelFormat == System.Drawing.Imaging.PixelFormat.Format16bppRgb565
         || image.PixelFormat == System.Drawing.Imaging.PixelFormat.Format16bppRgb555
         || image.PixelFormat == System.Drawing.Imaging.PixelFormat.Format16bppArgb1555)
         {
            s = "16BPP";
         }
         else if (image.PixelFormat == System.Drawing.Imaging.PixelFormat.Format16bppGrayScale)
         {
            s = "16BPPG";
         }
         else if (image.PixelFormat == System.Drawing.Imaging.PixelFormat.Format24bppRgb)
         {
            s = "24BPP";
         }
         else if (
         image.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb
         || image.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppPArgb
         || image.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppRgb
         )
         {
            s = "32BPP";
         }  
         else if (image.PixelFormat == System.Drawing.Imaging.PixelFormat.Format48bppRgb)
         {
            s = "48BPP";
         }
         else if (image.PixelFormat == System.Drawing.Imaging.PixelFormat.Format64bppArgb
         || image.PixelFormat == System.Drawing.Imaging.PixelFormat.Format64bppPArgb)
         {
            s = "64BPP";
         }

         return s;
      }

      public 
         PixelFormat TranslateBPPStringToPixelFormat(
            String bppString)
      {
         // Matching is exact and case-sensitive. Any other string, including "16BPP", yields
         // Undefined, and a null argument throws when Equals is called on it.
         PixelFormat pixelFormat = PixelFormat.Undefined;

         if (bppString.Equals("1BPP"))
         {
            pixelFormat = PixelFormat.Format1bppIndexed;
         }
         else if (bppString.Equals("4BPP"))
         {
            pixelFormat = PixelFormat.Format4bppIndexed;
         }
         else if (bppString.Equals("8BPP"))
         {
            pixelFormat = PixelFormat.Format8bppIndexed;
         }
         else if (bppString.Equals("16BPPG"))
         {
            pixelFormat = PixelFormat.Format16bppGrayScale;
         }
         else if (bppString.Equals("16BPPC"))
         {
            pixelFormat = PixelFormat.Format16bppRgb555;
         }
         else if (bppString.Equals("24BPP"))
         {
            pixelFormat = PixelFormat.Format24bppRgb;
         }
         else if (bppString.Equals("32BPP"))
         {
            pixelFormat = PixelFormat.Format32bppArgb;
         }
         else if (bppString.Equals("48BPP"))
         {
            pixelFormat = PixelFormat.Format48bppRgb;
         }
         else if (bppString.Equals("64BPP"))
         {
            pixelFormat = PixelFormat.Format64bppArgb;
         }

         return pixelFormat;
      }

      public 
         Bitmap ConvertTo8BppAccordingToMethod
         (AppDefs.METHODS_FOR_IMAGE_CONVERSION_TO_8BPP method,
            Bitmap image)
      {
         // An image already in 8bpp indexed format returns unchanged whatever the method. Other
         // methods than the grayscale one also return the image unchanged.
         if(image.PixelFormat == PixelFormat.Format8bppIndexed)
         {
            return image;
         }

         if (method == AppDefs.METHODS_FOR_IMAGE_CONVERSION_TO_8BPP.AppMethod_GRAYSCALE_WITH_8BPP_RESULT)
         {
            // Grayscale accepts 24 and 32bpp input here and yields 8bpp. Any other format is first
            // converted to 32bpp ARGB.
            if (!TranslatePixelFormatToBPPString(image).Equals("24BPP") &&
               !TranslatePixelFormatToBPPString(image).Equals("32BPP"))
            {
               image = 
                  AppImageConvertorOperations.ConvertBitmapFromXBPPToYBPP(
                     image, 
                     PixelFormat.Format32bppArgb);
            }

            Double redCoefficient = AppCurrentContext.GetInstance().RedCoeficient8BPP;
            redCoefficient = redCoefficient / 10000;

            Double greenCoefficient = AppCurrentContext.GetInstance().GreenCoeficient8BPP;
            greenCoefficient = greenCoefficient / 10000;

            Double blueCoefficient = AppCurrentContext.GetInstance().BlueCoeficient8BPP;
            blueCoefficient = blueCoefficient / 10000;

            // The coefficients come only from the context, scaled by 10000, with no preset or
            // param override.
            Grayscale grayscale = new Grayscale(redCoefficient, greenCoefficient, blueCoefficient);

            image = grayscale.Apply(image);
         }

         return image;
      }

      public 
         Bitmap ConvertTo16BPPG(
            Bitmap image)
      {
         if (image.PixelFormat == PixelFormat.Format16bppGrayScale)
         {
            return image;
         }

         // Converting to 48bpp makes Grayscale produce 16bpp grayscale instead of 8bpp. A 64bpp
         // source is already accepted as it is.
         if (!TranslatePixelFormatToBPPString(image).Equals("48BPP") &&
            !TranslatePixelFormatToBPPString(image).Equals("64BPP"))
         {
            image =
               AppImageConvertorOperations.ConvertBitmapFromXBPPToYBPP(
                  image,
                  PixelFormat.Format48bppRgb);
         }

         Grayscale grayscale = new Grayscale(
            AppCurrentContext.GetInstance().RedCoeficient8BPP / 10000.0,
            AppCurrentContext.GetInstance().GreenCoeficient8BPP / 10000.0,
            AppCurrentContext.GetInstance().BlueCoeficient8BPP / 10000.0);

         image = grayscale.Apply(image);
 
         return image;
      }

      public Bitmap ConvertTo32BppIfItIs16BPP(Bitmap image)
      {
         String bpp = TranslatePixelFormatToBPPString(image);
         // Matches both "16BPP" and "16BPPG". The Bitmap copy constructor returns a 32bpp ARGB
         // copy, and the original is neither disposed nor returned.
         if(bpp.ToUpper().StartsWith("16BPP"))
         {
            image = new Bitmap(image);
         }

         return image;
      }

      public static Bitmap ConvertImageTo32BppIfNotInAcceptedFormat(Bitmap bitmap)
      {
         // Only formats outside this list, such as 8bpp indexed, 24bpp RGB and 32bpp ARGB, pass
         // through unchanged. Every listed format is copied into a new 32bpp ARGB bitmap.
         if (
            bitmap.PixelFormat == PixelFormat.Alpha ||
            bitmap.PixelFormat == PixelFormat.Canonical ||
            bitmap.PixelFormat == PixelFormat.DontCare ||
            bitmap.PixelFormat == PixelFormat.Extended ||
            bitmap.PixelFormat == PixelFormat.Format16bppArgb1555 ||
            bitmap.PixelFormat == PixelFormat.Format16bppGrayScale ||
            bitmap.PixelFormat == PixelFormat.Format16bppRgb555 ||
            bitmap.PixelFormat == PixelFormat.Format16bppRgb565 ||
            bitmap.PixelFormat == PixelFormat.Format1bppIndexed ||
            bitmap.PixelFormat == PixelFormat.Format4bppIndexed ||
            bitmap.PixelFormat == PixelFormat.Format32bppRgb ||
            bitmap.PixelFormat == PixelFormat.Format32bppPArgb ||
            bitmap.PixelFormat == PixelFormat.Format48bppRgb ||
            bitmap.PixelFormat == PixelFormat.Format64bppArgb ||
            bitmap.PixelFormat == PixelFormat.Format64bppPArgb ||
            bitmap.PixelFormat == PixelFormat.Gdi ||
            bitmap.PixelFormat == PixelFormat.Indexed ||
            bitmap.PixelFormat == PixelFormat.Max ||
            bitmap.PixelFormat == PixelFormat.PAlpha ||
            bitmap.PixelFormat == PixelFormat.Undefined)
         {
            bitmap = new Bitmap(bitmap);
         }

         return bitmap;
      }
   }
}
