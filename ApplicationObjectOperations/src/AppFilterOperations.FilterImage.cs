/*
 * Applies one image filter to a bitmap as part of the partial AppFilterOperations class, acting as
 * a switchboard between the caller and the Call…Filtering helpers of the same class. Data moves in
 * a single pass. The picture may first be copied and shrunk to roughly 100 pixels on its longer
 * side, then brought to a pixel format the filter lists or asks for, and is then handed to one
 * helper or to a plug-in object. The rotate-twice filter is the exception, calling its helper
 * twice. Settings are read afresh on every call from the AppCurrentContext singleton, such as
 * default threshold percentages and the 8bpp conversion method and state, and, for user presets,
 * from the filter's FilterDefinition. Apart from the returned bitmap, the only output is the
 * AppError out parameter.
 */
using System;
using Filters.ApplicationObjectInterface;
using ApplicationObjectWrapper;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
using System.Drawing;
using System.Drawing.Imaging;

namespace ApplicationObjectOperations
{
    public partial class AppFilterOperations : AppGeneralOperations
    {
        /// <summary>
        /// Runs one filter on a picture and returns the result. The work goes in a fixed order:
        /// first the trial size limit, then matching the picture's pixel format to what the filter
        /// accepts, then dispatch by filter type (built-in, user preset on a built-in, or plug-in).
        /// errorReporting stays null unless the plug-in filter throws. Every return comes after
        /// errorReporting is set to null, so the out parameter is always set.
        /// </summary>
        public Bitmap FilterImage(IFPFilter filter, Bitmap imageParam, Object extraParam, out AppError errorReporting)
        {
            #region Image limitation for trial
            // img is the working picture for the rest of the method. Each later step reassigns
            // this variable to its own result, while imageParam keeps pointing at the caller's
            // picture.
            Bitmap img = imageParam;
            // imgX receives the result of the built-in and preset branches. It starts as an empty
            // bitmap with the input's width, height and pixel format, taken before any reduction.
            // It is what comes back when no GUID matches or a preset has no SystemFilter.
            Bitmap imgX = new Bitmap(img.Width, img.Height, img.PixelFormat);
            // The reduction block runs when either the PrimaryA value of AppPrimaryCurrentContext
            // or the ActiveLicenseKey of AppCurrentContext equals String.Empty. Both singletons
            // are read on every call, so a change to either takes effect on the next call. A null
            // in either property throws NullReferenceException at this test instead of counting as
            // empty.
            if (((AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty))) || (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty)))
            {
                // Later resizing works on this copy, so the caller's bitmap keeps its size. The
                // Bitmap(Image) constructor draws into a new 32bpp ARGB bitmap. So even a picture
                // of 100 by 100 or smaller leaves this block in that format, and that format is
                // what the supported-format check below sees.
                img = new Bitmap(imageParam);
                // existsW and existsH choose which side is scaled down to about 100 pixels; both
                // stay false for small pictures.
                bool existsW = false;
                bool existsH = false;
                // If both width and height are 100 or less, neither flag is set and the copy keeps
                // its size; one side above 100 is enough to trigger scaling.
                if ((img.Width > 100) || (img.Height > 100))
                {
                    // A square picture, or one wider than tall, scales by width. The two tests are
                    // exact opposites, so at most one flag becomes true.
                    if (img.Width >= img.Height)
                    {
                        existsW = true;
                    }
                    // A picture taller than wide scales by height instead; for example 80 by 300
                    // sets only existsH.
                    if (img.Width < img.Height)
                    {
                        existsH = true;
                    }
                }
                // The width-led branch and the height-led branch never both run, because only one
                // flag can be true.
                if (existsW == true)
                {
                    // The scale factor is held in hundredths and uses integer division. For a 400
                    // by 300 picture, ratio100 = 10000 / 400 = 25, which gives 400*25/100 = 100 by
                    // 300*25/100 = 75.
                    int ratio100 = 10000 / img.Width;
                    // Truncation of ratio100 can leave the result a little under 100. A width of
                    // 333 gives ratio100 = 30 and a new width of 9990 / 100 = 99.
                    int newWidth = (img.Width * ratio100) / 100;
                    int newHeight = (img.Height * ratio100) / 100;
                    // new Bitmap(img, w, h) draws the picture stretched to the new size into a
                    // fresh bitmap. The variable is then pointed at that bitmap, so the earlier
                    // copy is replaced rather than changed.
                    img = new Bitmap(img, newWidth, newHeight);
                }
                // The height-led scaling mirrors the width-led one, with the taller side driving
                // the factor.
                if (existsH == true)
                {
                    // For 250 wide by 800 tall, ratio100 = 10000 / 800 = 12, so the new size is
                    // 250*12/100 = 30 by 800*12/100 = 96.
                    int ratio100 = 10000 / img.Height;
                    int newWidth = (img.Width * ratio100) / 100;
                    int newHeight = (img.Height * ratio100) / 100;
                    // The height-led result is also a fresh bitmap, and the aspect ratio is kept
                    // only up to the integer rounding shown above.
                    img = new Bitmap(img, newWidth, newHeight);
                }         
            }
            #endregion
            #region Filter Processing Stage
            errorReporting = null;
            // error is filled only in the plug-in catch block near the end, where it is copied to
            // errorReporting. No other branch creates an AppError.
            AppError error;

            // The label is computed from the working picture after any reduction copy. A reduced
            // copy is therefore matched by its own format, not by the caller's original format.
            String pixelFormat = TranslatePixelFormatToBPPString(img);
            bool filterPixelFormatsContainsPixelFormat = false;
            // The loop scans SupportedPixelFormats until the first match. Only the list entries
            // are upper-cased, so the translated label must already be upper case to match, as the
            // literals 8BPP and 16BPPG compared later are. An empty list never matches, so such a
            // filter always takes the conversion branch.
            foreach (String str in filter.SupportedPixelFormats)
            {
                if (str.ToUpper().Equals(pixelFormat))
                {
                    // Stopping at the first hit means repeated entries in the list make no
                    // difference.
                    filterPixelFormatsContainsPixelFormat = true;
                    break;
                }
            }

            #region Image Pixel Format Adjustmnet
            // Conversion is attempted only when the filter does not list the picture's format.
            // When it does, the else branch further down may still rebuild an 8bpp picture.
            if (!filterPixelFormatsContainsPixelFormat)
            {
                // Of the members of the PixelFormat enumeration, only 4bpp indexed, 8bpp indexed,
                // 24bpp RGB and 32bpp ARGB are missing from this test. A picture in any other
                // format that the filter does not accept leaves the method at the next statement.
                if ((img.PixelFormat == PixelFormat.Alpha) || (img.PixelFormat == PixelFormat.Canonical) || (img.PixelFormat == PixelFormat.Undefined) || (img.PixelFormat == PixelFormat.Extended) || (img.PixelFormat == PixelFormat.Format16bppArgb1555)|| (img.PixelFormat == PixelFormat.Format16bppGrayScale) || (img.PixelFormat == PixelFormat.Format16bppRgb555) || (img.PixelFormat == PixelFormat.Format16bppRgb565) || (img.PixelFormat == PixelFormat.Format1bppIndexed) || (img.PixelFormat == PixelFormat.Format32bppRgb) || (img.PixelFormat == PixelFormat.Format32bppPArgb) || (img.PixelFormat == PixelFormat.Format48bppRgb) || (img.PixelFormat == PixelFormat.Format64bppArgb) || (img.PixelFormat == PixelFormat.Format64bppPArgb) || (img.PixelFormat == PixelFormat.Gdi) || (img.PixelFormat == PixelFormat.Indexed) || (img.PixelFormat == PixelFormat.Max) || (img.PixelFormat == PixelFormat.PAlpha) || (img.PixelFormat == PixelFormat.DontCare))
                {
                    // The picture comes back unfiltered, and errorReporting stays null here too.
                    // When no reduction copy was made, the returned object is the caller's own
                    // imageParam.
                    return img; //no appropriate conversion found :)
                }
                // ConvertToThisPixelFormat is compared case-sensitively with the literal, unlike
                // the upper-cased scan above, and a null value would throw here. The 8bpp route
                // does not use a fixed target format. It takes the conversion method stored in the
                // context.
                if (filter.ConvertToThisPixelFormat.Equals("8BPP"))
                {
                    // MethodsForImageConversionTo8BPP is read from the context at call time, so
                    // changing it affects the next filtered picture without any other step.
                    img = ConvertTo8BppAccordingToMethod(AppCurrentContext.GetInstance().MethodsForImageConversionTo8BPP, img);
                }
                else
                {
                    // pixelForConversion is used only by the 24BPP route. A target string other
                    // than 8BPP, 32BPP or 24BPP leaves the picture as it is, and it reaches the
                    // filter in its current format.
                    PixelFormat pixelForConversion = TranslateBPPStringToPixelFormat(filter.ConvertToThisPixelFormat);
                    // The 32BPP and 24BPP tests are separate if statements, but the string can
                    // equal only one of them.
                    if (filter.ConvertToThisPixelFormat.Equals("32BPP"))
                    {
                        // A plain copy performs the 32bpp conversion, because the Bitmap(Image)
                        // constructor produces a 32bpp ARGB bitmap.
                        img = new Bitmap(img);
                    }
                    // The 24bpp route runs four steps in a fixed order: copy, record alpha,
                    // convert, paint alpha places white.
                    if (filter.ConvertToThisPixelFormat.Equals("24BPP"))
                    {
                        // The copy gives a 32bpp ARGB picture, so the alpha map below is always
                        // read from that layout whatever the source format was.
                        img = new Bitmap(img);
                        // The alpha presence map has to be taken before conversion, since a 24bpp
                        // RGB bitmap has no alpha channel left to read afterwards.
                        int[,] alpha = AppImageConvertorOperations.GetAlphaPresenceAsArray(img);
                        // The conversion target comes from TranslateBPPStringToPixelFormat for the
                        // filter's own string, not a hard-coded format.
                        img = AppImageConvertorOperations.ConvertBitmapFromXBPPToYBPP(img, pixelForConversion);
                        // Places marked in the recorded map are painted Color.White on the
                        // converted picture. The same map must be used because the converted
                        // picture no longer carries alpha.
                        img = AppImageConvertorOperations.ReplaceAlphaPresenceWithColor(img, alpha, Color.White);
                    }
                }
            }
            else
            {
                // The else branch runs when the filter accepts the format. An 8BPP picture is
                // still rebuilt if the context state is
                // CONVERT_TO_24BPP_THEN_TO_8BPP_PIXEL_FORMAT. Other accepted formats, or other
                // states, pass straight to dispatch.
                if ((pixelFormat.Equals("8BPP") && (AppCurrentContext.GetInstance().ConvertTo8BPPPixelFormatState == AppDefs.CONVERT_TO_8BPP_PIXEL_FORMAT_STATE.CONVERT_TO_24BPP_THEN_TO_8BPP_PIXEL_FORMAT)))
                {
                    // This round trip uses the same copy, alpha map and white fill sequence as the
                    // 24BPP route. The target here is always Format24bppRgb.
                    img = new Bitmap(img);
                    int[,] alpha = AppImageConvertorOperations.GetAlphaPresenceAsArray(img);
                    // The intermediate 24bpp step gives the 8bpp conversion a picture without
                    // alpha to work from.
                    img = AppImageConvertorOperations.ConvertBitmapFromXBPPToYBPP(img, PixelFormat.Format24bppRgb);
                    img = AppImageConvertorOperations.ReplaceAlphaPresenceWithColor(img, alpha, Color.White);
                    // The final step goes back to 8bpp with the same
                    // MethodsForImageConversionTo8BPP setting the unsupported-format route uses.
                    img = ConvertTo8BppAccordingToMethod(AppCurrentContext.GetInstance().MethodsForImageConversionTo8BPP, img);
                }
            }
            #endregion

            #region System filtering using common library
            // Built-in filters are found by GUID, and both sides are upper-cased, so letter case
            // does not matter. The checks run top to bottom and the first hit returns. A GUID near
            // the end of the chain is therefore compared against every constant above it.
            if (filter.FilterType.Equals(AppDefs.FILTER_TYPE_SYSTEM_FILTER))
            {
                // Invert, Sobel and Sepia take only the picture. The other helpers also take a
                // second argument, which on this built-in path is null, a context value or a fixed
                // number.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_INVERT_GUID.ToUpper()))
                {
                    // Every built-in branch stores the helper's result in imgX and returns it at
                    // once. The blank imgX from the start is returned only when nothing matches.
                    imgX = CallInvertFilter(img);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SOBEL_GUID.ToUpper()))
                {
                    imgX = CallSobelEdgeDetectorFilter(img);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SEPIA_GUID.ToUpper()))
                {
                    imgX = CallSepiaFilter(img);
                    return imgX;
                }
                // The fixed threshold filter has no user settings on this path. Its level comes
                // from FilterDefaultValue_Threshold, read as a percentage.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_THRESHOLD_GUID.ToUpper()))
                {
                    // The format is read again, because the conversions above may have changed the
                    // picture since the first label was taken.
                    String str = TranslatePixelFormatToBPPString(img);
                    // Formats other than 8BPP and 16BPPG keep a threshold of 0.
                    int threshold = 0;
                    if (str.Equals("8BPP"))
                    {
                        // The cast to double matters, because integer 50 / 100 would be 0. With 50
                        // the result is 0.5 * 255 = 127.5, truncated to 127.
                        threshold = (int)((double)AppCurrentContext.GetInstance().FilterDefaultValue_Threshold / 100 * 255);
                    }
                    else if (str.Equals("16BPPG"))
                    {
                        // For 16-bit grayscale the same percentage spans 0 to 65535, so 50 gives
                        // 32767.
                        threshold = (int)((double)AppCurrentContext.GetInstance().FilterDefaultValue_Threshold / 100 * 65535);
                    }
                    // CallThresholdFilter receives the already scaled integer, not the percentage.
                    imgX = CallThresholdFilter(img, threshold);
                    return imgX;
                }
                // Built-in calls carry no user definition, which is why null is passed as the
                // second argument here and in most branches below.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_COLOR_FILTERING_GUID.ToUpper()))
                {
                    imgX = CallColorFiltering(img, null);
                    return imgX;
                }
                // Four GUIDs share CallGrayScaleFiltering, and only the GRAYSCALE_TYPE value
                // differs between them. A new grayscale variant therefore needs both a GUID branch
                // and a type value.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALE_GUID.ToUpper()))
                {
                    imgX = CallGrayScaleFiltering(img,null, AppDefs.GRAYSCALE_TYPE.USING_GRAYSCALE);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALEBT709_GUID.ToUpper()))
                {
                    imgX = CallGrayScaleFiltering(img, null, AppDefs.GRAYSCALE_TYPE.USING_GRAYSCALEBT709);
                    return imgX;
                }

                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALERMY_GUID.ToUpper()))
                {
                    imgX = CallGrayScaleFiltering(img, null, AppDefs.GRAYSCALE_TYPE.USING_GRAYSCALERMY);
                    return imgX;
                }

                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALEY_GUID.ToUpper()))
                {
                    imgX = CallGrayScaleFiltering(img, null, AppDefs.GRAYSCALE_TYPE.USING_GRAYSCALEY);
                    return imgX;
                }
                // Grayscale-to-RGB has its own helper rather than reusing the grayscale one with
                // another type.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALETORGB_GUID.ToUpper()))
                {
                    imgX = CallGrayScaleToRGBFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_HISTOGRAM_EQUALIZATION_GUID.ToUpper()))
                {
                    imgX = CallHistogramEqualizationFiltering(img, null);
                    return imgX;
                }
                // A single rotation calls the helper once on the prepared picture.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATE_CHANNELS_GUID.ToUpper()))
                {
                    imgX = CallRotateChannelsFiltering(img, null);
                    return imgX;
                }
                // The twice variant feeds the first result back into the same helper. Two passes
                // of one rotation give the two-step rotation, so no separate helper exists for it.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATE_CHANNELS_TWICE_GUID.ToUpper()))
                {
                    imgX = CallRotateChannelsFiltering(img, null);
                    imgX = CallRotateChannelsFiltering(imgX, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CONTRAST_STRETCH_GUID.ToUpper()))
                {
                    imgX = CallContrastStretchFiltering(img, null);
                    return imgX;
                }
                // The Canny, difference and homogenity edge detectors each have their own helper,
                // and each gets a null definition on the built-in path.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CANNY_GUID.ToUpper()))
                {
                    imgX = CallCannyEdgeDetectorFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_DIFFERENCE_EDGE_DETECTOR_GUID.ToUpper()))
                {
                    imgX = CallDifferenceEdgeDetectorFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_HOMOGENITY_EDGE_DETECTOR_GUID.ToUpper()))
                {
                    imgX = CallHomogenityEdgeDetectorFiltering(img, null);
                    return imgX;
                }
                // The red, green and blue extraction GUIDs map one-to-one to three helpers. The
                // normalized RGB extractions further down are separate GUIDs with separate
                // helpers.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_CHANNEL_RED_GUID.ToUpper()))
                {
                    imgX = CallExtractChannelRedFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_CHANNEL_GREEN_GUID.ToUpper()))
                {
                    imgX = CallExtractChannelGreenFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_CHANNEL_BLUE_GUID.ToUpper()))
                {
                    imgX = CallExtractChannelBlueFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SIMPLE_POSTERIZATION_GUID.ToUpper()))
                {
                    imgX = CallSimplePosterizationFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_FLAT_FIELD_CORRECTION_GUID.ToUpper()))
                {
                    imgX = CallFlatFieldCorrectionFiltering(img, null);
                    return imgX;
                }
                // The morphology group of bottom hat, closing, dilatation, erosion, opening and
                // top hat has one helper per GUID, each called with a null definition.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BOTTOM_HAT_GUID.ToUpper()))
                {
                    imgX = CallBottomHatFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CLOSING_FILTER_GUID.ToUpper()))
                {
                    imgX = CallClosingFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_DILATATION_GUID.ToUpper()))
                {
                    imgX = CallDilatationFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ERROSION_GUID.ToUpper()))
                {
                    imgX = CallErosionFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_OPENING_GUID.ToUpper()))
                {
                    imgX = CallOpeningFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_TOPHAT_FILTER_GUID.ToUpper()))
                {
                    imgX = CallTopHatFiltering(img, null);
                    return imgX;
                }
                // The two noise filters receive no definition here, so they get no user-set amount
                // on this path.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ADDITIVE_NOISE_GUID.ToUpper()))
                {
                    imgX = CallAdditiveNoiseFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SALT_AND_PEPPER_NOISE_GUID.ToUpper()))
                {
                    imgX = CallSaltAndPepperNoiseFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_RED_GUID.ToUpper()))
                {
                    imgX = CallExtractNormalizedRGBChannelRedFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_GREEN_GUID.ToUpper()))
                {
                    imgX = CallExtractNormalizedRGBChannelGreenFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_BLUE_GUID.ToUpper()))
                {
                    imgX = CallExtractNormalizedRGBChannelBlueFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BLOBS_FILTERING_GUID.ToUpper()))
                {
                    imgX = CallBlobsFilteringFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_BIGGEST_BLOB_GUID.ToUpper()))
                {
                    imgX = CallExtractBiggestBlobFiltering(img, null);
                    return imgX;
                }
                // The three canvas operations are separate GUIDs. None of them receives size or
                // offset values from this path.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CANVAS_CROP_GUID.ToUpper()))
                {
                    imgX = CallCanvasCropFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CANVAS_FILL_GUID.ToUpper()))
                {
                    imgX = CallCanvasFillFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CANVAS_MOVE_GUID.ToUpper()))
                {
                    imgX = CallCanvasMoveFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CONNECTED_COMPONENTS_LABELING_GUID.ToUpper()))
                {
                    imgX = CallConnectedComponentsLabelingFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CORNERS_MARKER_GUID.ToUpper()))
                {
                    imgX = CallCornersMarkerFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_JITTER_GUID.ToUpper()))
                {
                    imgX = CallJitterFiltering(img, null);
                    return imgX;
                }
                // Mirroring on both axes is one GUID with its own helper, so it is a single call
                // rather than the chained double call used for channel rotation.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_MIRROR_X_GUID.ToUpper()))
                {
                    imgX = CallMirrorXAxisFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_MIRROR_Y_GUID.ToUpper()))
                {
                    imgX = CallMirrorYAxisFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_MIRROR_X_Y_GUID.ToUpper()))
                {
                    imgX = CallMirrorXYAxisFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_OIL_PAINTING_GUID.ToUpper()))
                {
                    imgX = CallOilFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_PIXELLATE_GUID.ToUpper()))
                {
                    imgX = CallPixellateFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SIMPLE_SKELETONIZATION_GUID.ToUpper()))
                {
                    imgX = CallSimpleSkeletonizationFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_TEXTURED_FILTER_GUID.ToUpper()))
                {
                    imgX = CallTexturedFilterFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_TEXTURED_MERGE_GUID.ToUpper()))
                {
                    imgX = CallTexturedMergeFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_TEXTURER_GUID.ToUpper()))
                {
                    imgX = CallTexturerFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ADAPTIVE_SMOOTHING_GUID.ToUpper()))
                {
                    imgX = CallAdaptiveSmoothingFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CONSERVATIVE_SMOOTHING_GUID.ToUpper()))
                {
                    imgX = CallConservativeSmoothingFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_MEDIAN_GUID.ToUpper()))
                {
                    imgX = CallMedianFiltering(img, null);
                    return imgX;
                }
                // The crop and quadrilateral transformation helpers are passed null here. Any
                // region they use is not supplied by this method.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CROP_GUID.ToUpper()))
                {
                    imgX = CallCropFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_QUADRILATERALTRANSFORMATIONBILINEAR_GUID.ToUpper()))
                {
                    imgX = CallQuadrilateralTransformationBilinearFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_QUADRILATERALTRANSFORMATIONNEARESTNEIGHBOR_GUID.ToUpper()))
                {
                    imgX = CallQuadrilateralTransformationNearestNeighborFiltering(img, null);
                    return imgX;
                }
                // Whatever size the resize and rotate helpers return is passed back unchanged.
                // Only the plug-in path below forces its result back to the input size.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_RESIZEBICUBIC_GUID.ToUpper()))
                {
                    imgX = CallResizeBiCubicFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_RESIZEBILINEAR_GUID.ToUpper()))
                {
                    imgX = CallResizeBiLinearFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_RESIZENEARESTNEIGHBOR_GUID.ToUpper()))
                {
                    imgX = CallResizeNearestNeighborFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATEBICUBIC_GUID.ToUpper()))
                {
                    imgX = CallRotateBiCubicFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATEBILINEAR_GUID.ToUpper()))
                {
                    imgX = CallRotateBiLinearFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATENEARESTNEIGHBOR_GUID.ToUpper()))
                {
                    imgX = CallRotateNearestNeighborFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SHRINK_GUID.ToUpper()))
                {
                    imgX = CallShrinkFiltering(img, null);
                    return imgX;
                }
                // The three YCbCr extraction GUIDs and the YCbCr filtering and linear GUIDs each
                // map to their own helper.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_CR_GUID.ToUpper()))
                {
                    imgX = CallYCBCRExtractChannelCRFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_CB_GUID.ToUpper()))
                {
                    imgX = CallYCBCRExtractChannelCBFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_Y_GUID.ToUpper()))
                {
                    imgX = CallYCBCRExtractChannelYFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCR_FILTERING_GUID.ToUpper()))
                {
                    imgX = CallYCBCRFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCR_LINEAR_GUID.ToUpper()))
                {
                    imgX = CallYCBCRLinearFiltering(img, null);
                    return imgX;
                }
                // Iterative thresholding starts from 128 rather than 0. Formats other than 8BPP
                // and 16BPPG therefore get that midpoint as the starting value.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ITERATIVE_THRESHOLD_GUID.ToUpper()))
                {
                    String str = TranslatePixelFormatToBPPString(img);
                    int threshold = 128;
                    if (str.Equals("8BPP"))
                    {
                        // The percentage is divided by 100d, a double, so no integer truncation
                        // happens before scaling. A default of 40 gives 0.4 * 255 = 102.
                        threshold = (int)(AppCurrentContext.GetInstance().FilterDefaultValue_IterativeThreshold / 100d * 255d);
                    }
                    else if (str.Equals("16BPPG"))
                    {
                        // On 16-bit grayscale the same default of 40 gives 0.4 * 65535 = 26214.
                        threshold = (int)(AppCurrentContext.GetInstance().FilterDefaultValue_IterativeThreshold / 100d * 65535d);
                    }
                    // minError comes straight from FilterDefaultValue_IterativeThreshold_MinError.
                    // No definition string is parsed on the built-in path.
                    imgX = CallIterativeThresholdFiltering(img, AppCurrentContext.GetInstance().FilterDefaultValue_IterativeThreshold_MinError, threshold);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_OTSU_THRESHOLD_GUID.ToUpper()))
                {
                    imgX = CallOtsuThresholdFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SIS_THRESHOLD_GUID.ToUpper()))
                {
                    imgX = CallSisThresholdFiltering(img, null);
                    return imgX;
                }
                // Each dithering method, including ordered, Bayer, Burkes and the error diffusion
                // family, is a separate GUID and helper, each passed null.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ORDERED_DITHERING_GUID.ToUpper()))
                {
                    imgX = CallOrderedDitheringFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BAYER_DITHERING_GUID.ToUpper()))
                {
                    imgX = CallBayerDitheringFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BURKES_DITHERING_GUID.ToUpper()))
                {
                    imgX = CallBurkesDitheringFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ERROR_DIFFUSION_TO_ADJACENT_NEIGHBOURS_GUID.ToUpper()))
                {
                    imgX = CallErrorDiffusionToAdjacentNeighborsDitheringFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_FLOYDSTEINBERGDITHERING_GUID.ToUpper()))
                {
                    imgX = CallFloydSteinbergDitheringFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_JARVIS_JUDICE_NINKE_DITHERING_GUID.ToUpper()))
                {
                    imgX = CallJarvisJudiceNinkeFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SIERRA_DITHERING_GUID.ToUpper()))
                {
                    imgX = CallSierraDitheringFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_STUCKI_DITHERING_GUID.ToUpper()))
                {
                    imgX = CallStuckiDitheringFiltering(img, null);
                    return imgX;
                }
                // Threshold with carry reads its level from FilterDefaultValue_ThresholdWithCarry.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_THRESHOLDWITHCARRY_GUID.ToUpper()))
                {
                    // Unlike the percentage branches, the context value is scaled by 255 with no
                    // division by 100. A value of 0.5 yields 127 and 1 yields 255.
                    int threshold = (int)(AppCurrentContext.GetInstance().FilterDefaultValue_ThresholdWithCarry * 255d);
                    imgX = CallThresholdWithCarryFilter(img, threshold);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EUCLIDEANCOLORFILTERING_GUID.ToUpper()))
                {
                    imgX = CallEuclideanColorFiltering(img, null);
                    return imgX;
                }
                // The convolution, blur, edges, Gaussian blur, mean, sharpen and Gaussian sharpen
                // helpers all get null. No kernel is supplied from here.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CONVOLUTION_GUID.ToUpper()))
                {
                    imgX = CallConvolutionFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BLUR_GUID.ToUpper()))
                {
                    imgX = CallBlurFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EDGES_GUID.ToUpper()))
                {
                    imgX = CallEdgesFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GAUSSIAN_BLUR_GUID.ToUpper()))
                {
                    imgX = CallGaussianBlurFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_MEAN_GUID.ToUpper()))
                {
                    imgX = CallMeanFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SHARPEN_GUID.ToUpper()))
                {
                    imgX = CallSharpenFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GAUSSIAN_SHARPEN_GUID.ToUpper()))
                {
                    imgX = CallGaussianSharpenFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CHANNEL_FILTERING_GUID.ToUpper()))
                {
                    imgX = CallChannelFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_COLOR_REMAPPING_GUID.ToUpper()))
                {
                    imgX = CallColorRemappingFiltering(img, null);
                    return imgX;
                }
                // Gamma correction always receives the fixed 0.1 on this path.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GAMMA_CORRECTION_GUID.ToUpper()))
                {
                    imgX = CallGammaCorrectionFiltering(img, 0.1);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_LEVELS_LINEAR_GUID.ToUpper()))
                {
                    imgX = CallLevelsLinearFiltering(img, null);
                    return imgX;
                }
                // The six REPLACE_CHANNEL_x_WITH_y GUIDs cover every ordered pair of two different
                // channels among red, green and blue. Each pair maps to its own helper.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_WITH_GREEN_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelRedWithGreenFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_WITH_BLUE_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelRedWithBlueFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_RED_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelGreenWithRedFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_BLUE_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelGreenWithBlueFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_GREEN_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelBlueWithGreenFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_RED_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelBlueWithRedFiltering(img, null);
                    return imgX;
                }
                // Positive and negative brightness share CallBrightnessCorrectionFiltering. The
                // two GUIDs differ only in the sign of the fixed 0.1 step.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BRIGHTNESS_CORRECTION_GUID.ToUpper()))
                {
                    imgX = CallBrightnessCorrectionFiltering(img, 0.1);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BRIGHTNESS_CORRECTION_NEGATIVE_GUID.ToUpper()))
                {
                    imgX = CallBrightnessCorrectionFiltering(img, -0.1);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CONTRAST_CORRECTION_GUID.ToUpper()))
                {
                    imgX = CallContrastCorrectionFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_HSL_FILTERING_GUID.ToUpper()))
                {
                    imgX = CallHSLFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_HSL_LINEAR_GUID.ToUpper()))
                {
                    imgX = CallHSLLinearFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_HUE_MODIFIER_GUID.ToUpper()))
                {
                    imgX = CallHueModifierFiltering(img, null);
                    return imgX;
                }
                // Saturation has separate positive and negative helpers, unlike brightness, which
                // uses one helper with a signed value.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SATURATION_CORRECTION_GUID.ToUpper()))
                {
                    imgX = CallSaturationCorrectionFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SATURATION_CORRECTION_NEGATIVE_GUID.ToUpper()))
                {
                    imgX = CallSaturationCorrectionNegativeFiltering(img, null);
                    return imgX;
                }
                // The text watermark helper gets no definition here, so no watermark text is
                // passed from this path.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_TEXT_WATERMARK_IMAGE_GUID.ToUpper()))
                {
                    imgX = CallTextWatermarkImageFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BOX_FILTER_GUID.ToUpper()))
                {
                    imgX = CallBoxFilterFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BLACK_AND_WHITE_FILTER_GUID.ToUpper()))
                {
                    imgX = CallBlackAndWhiteFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_DROP_SHADOW_GUID.ToUpper()))
                {
                    imgX = CallDropShadowFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_FISH_EYE_GUID.ToUpper()))
                {
                    imgX = CallFishEyeFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_FLOOR_REFLECTION_FILTER_GUID.ToUpper()))
                {
                    imgX = CallFloorReflectionFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_POLAROID_FRAME_GUID.ToUpper()))
                {
                    imgX = CallPolaroidFrameFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ROUNDED_CORNERS_GUID.ToUpper()))
                {
                    imgX = CallRoundCornersFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SKEW_GUID.ToUpper()))
                {
                    imgX = CallSkewFiltering(img, null);
                    return imgX;
                }
                // The no-action GUID still goes through the normal conversion and a helper call,
                // so the result reflects any reduction and pixel format change made above.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_NO_ACTION_GUID.ToUpper()))
                {
                    imgX = CallNoActionFiltering(img, null);
                    return imgX;
                }
                
                // The 27 REPLACE_CHANNEL_x_y_z GUIDs that follow cover every three-letter
                // combination of R, G and B, from RRR to BBB. Each maps to the helper named with
                // the same three letters.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_RED_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithRRRFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_GREEN_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithRRGFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_BLUE_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithRRBFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_RED_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithRGRFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_GREEN_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithRGGFiltering(img, null);
                    return imgX;
                }
                // The RGB combination is routed to its own helper like the other 26, and is not
                // returned as img directly.
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_BLUE_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithRGBFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_RED_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithRBRFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_GREEN_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithRBGFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_BLUE_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithRBBFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_RED_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithGRRFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_GREEN_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithGRGFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_BLUE_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithGRBFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_RED_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithGGRFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_GREEN_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithGGGFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_BLUE_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithGGBFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_RED_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithGBRFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_GREEN_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithGBGFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_BLUE_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithGBBFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_RED_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithBRRFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_GREEN_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithBRGFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_BLUE_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithBRBFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_RED_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithBGRFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_GREEN_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithBGGFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_BLUE_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithBGBFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_RED_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithBBRFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_GREEN_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithBBGFiltering(img, null);
                    return imgX;
                }
                if (filter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_BLUE_GUID.ToUpper()))
                {
                    imgX = CallReplaceChannelsWithBBBFiltering(img, null);
                    return imgX;
                }
                // When no GUID matches, the blank imgX from the start of the method is returned.
                // It is sized like the caller's picture, not the reduced copy, and errorReporting
                // stays null.
                return imgX;
            }
            #endregion

            #region User filter invokation based on system filter
            // User presets wrap a built-in filter and may carry their own settings in
            // FilterDefinition. They reach this block only when the FilterType matches and none of
            // the built-in branches returned.
            if (filter.FilterType.Equals(AppDefs.FILTER_TYPE_USER_BASED_ON_SYSTEM_FILTER))
            {
                // A filter of this type must be an AppUserFilter object; any other type makes this
                // cast throw InvalidCastException to the caller.
                AppUserFilter af = (AppUserFilter)filter;
                // Without a SystemFilter, the whole chain is skipped and the blank imgX is
                // returned.
                if (af.SystemFilter != null)
                {
                    // Dispatch here uses the GUID of the wrapped SystemFilter, not the preset's
                    // own GUID, and checks the same GUID constants as the built-in chain. Most
                    // branches pass af.FilterDefinition when it is set and null otherwise.
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_INVERT_GUID.ToUpper()))
                    {
                        imgX = CallInvertFilter(img);
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SOBEL_GUID.ToUpper()))
                    {
                        imgX = CallSobelEdgeDetectorFilter(img);
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SEPIA_GUID.ToUpper()))
                    {
                        imgX = CallSepiaFilter(img);
                        return imgX;
                    }
                    // The preset threshold takes one integer percentage from the definition. The
                    // value is clamped to 0..100, then scaled to the picture's depth.
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_THRESHOLD_GUID.ToUpper()))
                    {
                        // The definition is read through ToString, so any object type can carry
                        // the value as long as its text parses as an integer.
                        String definition = string.Empty;
                        if (af.FilterDefinition != null)
                        {
                            definition = af.FilterDefinition.ToString();
                        }
                        else
                        {
                            // Without a definition, the context default is turned into text here
                            // and parsed back below, so both sources go through the same parsing
                            // and clamping.
                            definition = AppCurrentContext.GetInstance().FilterDefaultValue_Threshold.ToString();
                        }
                        // Formats other than 8BPP and 16BPPG leave the threshold at 0.
                        int threshold = 0;
                        int percent = 0;
                        try
                        {
                            // Convert.ToInt32 accepts only whole-number text. For example, "12.5"
                            // or "abc" throws FormatException, and text out of Int32 range throws
                            // OverflowException; both land in the catch.
                            percent = Convert.ToInt32(definition);
                            // Out-of-range values are clamped, not rejected. For example, 150
                            // becomes 100 and -20 becomes 0.
                            if (percent > 100)
                            {
                                percent = 100;
                            }
                            else if (percent < 0)
                            {
                                percent = 0;
                            }
                        }
                        catch
                        {
                            // Any parse failure falls back to the context default, which is used
                            // as stored, without the 0..100 clamp applied above.
                            percent = AppCurrentContext.GetInstance().FilterDefaultValue_Threshold;
                        }
                        // The label is taken from the picture as prepared, after any conversion,
                        // so a 24BPP conversion leaves the threshold at 0.
                        String str = TranslatePixelFormatToBPPString(img);
                        if (str.Equals("8BPP"))
                        {
                            // Multiplication comes first in double arithmetic, and the cast
                            // truncates. A percent of 75 gives 75*255/100 = 191.25, which becomes
                            // 191.
                            threshold = (int)(percent * 255d / 100d);
                        }
                        else if (str.Equals("16BPPG"))
                        {
                            // On 16-bit grayscale, 75 gives 75*65535/100 = 49151.25, which becomes
                            // 49151.
                            threshold = (int)(percent * 65535d / 100d);
                        }
                        // The scaled threshold is passed as the helper's second argument; the
                        // definition text itself is not passed on.
                        imgX = CallThresholdFilter(img, threshold);
                        return imgX;
                    }
                    // For filters without parsed parameters, the definition object goes to the
                    // helper unchanged, and parsing it is left to that helper.
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_COLOR_FILTERING_GUID.ToUpper()))
                    {
                        // The null test only chooses between passing the definition and passing
                        // null; both arms call the same helper.
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallColorFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallColorFiltering(img, null);
                        }
                        return imgX;
                    }
                    // The four grayscale presets keep the same GRAYSCALE_TYPE mapping as the
                    // built-in path and add only the definition argument.
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallGrayScaleFiltering(img, af.FilterDefinition, AppDefs.GRAYSCALE_TYPE.USING_GRAYSCALE);
                        }
                        else
                        {
                            imgX = CallGrayScaleFiltering(img, null, AppDefs.GRAYSCALE_TYPE.USING_GRAYSCALE);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALEBT709_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallGrayScaleFiltering(img, af.FilterDefinition, AppDefs.GRAYSCALE_TYPE.USING_GRAYSCALEBT709);
                        }
                        else
                        {
                            imgX = CallGrayScaleFiltering(img, null, AppDefs.GRAYSCALE_TYPE.USING_GRAYSCALEBT709);
                        }
                        return imgX;
                    }


                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALERMY_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallGrayScaleFiltering(img, af.FilterDefinition, AppDefs.GRAYSCALE_TYPE.USING_GRAYSCALERMY);
                        }
                        else
                        {
                            imgX = CallGrayScaleFiltering(img, null, AppDefs.GRAYSCALE_TYPE.USING_GRAYSCALERMY);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALEY_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallGrayScaleFiltering(img, af.FilterDefinition, AppDefs.GRAYSCALE_TYPE.USING_GRAYSCALEY);
                        }
                        else
                        {
                            imgX = CallGrayScaleFiltering(img, null, AppDefs.GRAYSCALE_TYPE.USING_GRAYSCALEY);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GRAYSCALETORGB_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallGrayScaleToRGBFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallGrayScaleToRGBFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_HISTOGRAM_EQUALIZATION_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallHistogramEqualizationFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallHistogramEqualizationFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATE_CHANNELS_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallRotateChannelsFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallRotateChannelsFiltering(img, null);
                        }
                        return imgX;
                    }
                    // The preset's definition is applied on both rotation passes, so a setting
                    // takes effect twice.
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATE_CHANNELS_TWICE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            // The second pass works on the first pass's result, not on img.
                            imgX = CallRotateChannelsFiltering(img, af.FilterDefinition);
                            imgX = CallRotateChannelsFiltering(imgX, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallRotateChannelsFiltering(img, null);
                            imgX = CallRotateChannelsFiltering(imgX, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CONTRAST_STRETCH_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallContrastStretchFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallContrastStretchFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CANNY_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallCannyEdgeDetectorFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallCannyEdgeDetectorFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_DIFFERENCE_EDGE_DETECTOR_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallDifferenceEdgeDetectorFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallDifferenceEdgeDetectorFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_HOMOGENITY_EDGE_DETECTOR_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallHomogenityEdgeDetectorFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallHomogenityEdgeDetectorFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_CHANNEL_RED_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallExtractChannelRedFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallExtractChannelRedFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_CHANNEL_GREEN_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallExtractChannelGreenFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallExtractChannelGreenFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_CHANNEL_BLUE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallExtractChannelBlueFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallExtractChannelBlueFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SIMPLE_POSTERIZATION_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallSimplePosterizationFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallSimplePosterizationFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_FLAT_FIELD_CORRECTION_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallFlatFieldCorrectionFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallFlatFieldCorrectionFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BOTTOM_HAT_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallBottomHatFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallBottomHatFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CLOSING_FILTER_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallClosingFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallClosingFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_DILATATION_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallDilatationFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallDilatationFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ERROSION_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallErosionFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallErosionFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_OPENING_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallOpeningFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallOpeningFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_TOPHAT_FILTER_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallTopHatFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallTopHatFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ADDITIVE_NOISE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallAdditiveNoiseFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallAdditiveNoiseFiltering(img, null);
                        }
                        return imgX;
                    }
                    // Noise presets may carry their settings in the definition. Without one, they
                    // behave like the built-in noise filters.
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SALT_AND_PEPPER_NOISE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallSaltAndPepperNoiseFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallSaltAndPepperNoiseFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_RED_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallExtractNormalizedRGBChannelRedFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallExtractNormalizedRGBChannelRedFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_GREEN_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallExtractNormalizedRGBChannelGreenFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallExtractNormalizedRGBChannelGreenFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_BLUE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallExtractNormalizedRGBChannelBlueFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallExtractNormalizedRGBChannelBlueFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BLOBS_FILTERING_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallBlobsFilteringFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallBlobsFilteringFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EXTRACT_BIGGEST_BLOB_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallExtractBiggestBlobFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallExtractBiggestBlobFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CANVAS_CROP_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallCanvasCropFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallCanvasCropFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CANVAS_FILL_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallCanvasFillFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallCanvasFillFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CANVAS_MOVE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallCanvasMoveFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallCanvasMoveFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CONNECTED_COMPONENTS_LABELING_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallConnectedComponentsLabelingFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallConnectedComponentsLabelingFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CORNERS_MARKER_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallCornersMarkerFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallCornersMarkerFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_JITTER_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallJitterFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallJitterFiltering(img, null);
                        }
                        return imgX;
                    }
                    // The three mirror presets follow the same pattern as their built-in versions,
                    // adding only the definition.
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_MIRROR_X_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallMirrorXAxisFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallMirrorXAxisFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_MIRROR_Y_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallMirrorYAxisFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallMirrorYAxisFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_MIRROR_X_Y_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallMirrorXYAxisFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallMirrorXYAxisFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_OIL_PAINTING_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallOilFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallOilFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_PIXELLATE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallPixellateFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallPixellateFiltering(img, null); ;
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SIMPLE_SKELETONIZATION_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallSimpleSkeletonizationFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallSimpleSkeletonizationFiltering(img, null); ;
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_TEXTURED_FILTER_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallTexturedFilterFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallTexturedFilterFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_TEXTURED_MERGE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallTexturedMergeFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallTexturedMergeFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_TEXTURER_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallTexturerFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallTexturerFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ADAPTIVE_SMOOTHING_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallAdaptiveSmoothingFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallAdaptiveSmoothingFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CONSERVATIVE_SMOOTHING_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallConservativeSmoothingFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallConservativeSmoothingFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_MEDIAN_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallMedianFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallMedianFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CROP_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallCropFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallCropFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_QUADRILATERALTRANSFORMATIONBILINEAR_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallQuadrilateralTransformationBilinearFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallQuadrilateralTransformationBilinearFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_QUADRILATERALTRANSFORMATIONNEARESTNEIGHBOR_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallQuadrilateralTransformationNearestNeighborFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallQuadrilateralTransformationNearestNeighborFiltering(img, null);
                        }
                        return imgX;
                    }
                    // Resize and rotate presets pass the definition, which is where any target
                    // size or angle would come from. The result's size is not adjusted here.
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_RESIZEBICUBIC_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallResizeBiCubicFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallResizeBiCubicFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_RESIZEBILINEAR_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallResizeBiLinearFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallResizeBiLinearFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_RESIZENEARESTNEIGHBOR_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallResizeNearestNeighborFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallResizeNearestNeighborFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATEBICUBIC_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallRotateBiCubicFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallRotateBiCubicFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATEBILINEAR_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallRotateBiLinearFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallRotateBiLinearFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ROTATENEARESTNEIGHBOR_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallRotateNearestNeighborFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallRotateNearestNeighborFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SHRINK_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallShrinkFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallShrinkFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_CR_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallYCBCRExtractChannelCRFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallYCBCRExtractChannelCRFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_CB_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallYCBCRExtractChannelCBFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallYCBCRExtractChannelCBFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_Y_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallYCBCRExtractChannelYFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallYCBCRExtractChannelYFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCR_FILTERING_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallYCBCRFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallYCBCRFiltering(img, null);
                        }
                        return imgX;
                    }
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_YCBCR_LINEAR_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallYCBCRLinearFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallYCBCRLinearFiltering(img, null);
                        }
                        return imgX;
                    }

                    // The iterative preset reads two fields, minimum error then percentage, from
                    // the definition text. Defaults from the context apply field by field until
                    // parsing succeeds.
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ITERATIVE_THRESHOLD_GUID.ToUpper()))
                    {
                        // Both values start at the context defaults, so a definition with too few
                        // fields leaves them unchanged.
                        int minError = AppCurrentContext.GetInstance().FilterDefaultValue_IterativeThreshold_MinError;
                        // The starting value of 128 is kept for any format other than 8BPP and
                        // 16BPPG, whatever the definition says.
                        int threshold = 128;
                        int percent = AppCurrentContext.GetInstance().FilterDefaultValue_IterativeThreshold;
                        String definition = String.Empty;
                        // A definition that is present but unusable ends with the same values as
                        // having no definition at all.
                        if (af.FilterDefinition != null)
                        {
                            definition = af.FilterDefinition.ToString();
                            try
                            {
                                // Every character in FILTER_PARAMETERS_SPLIT_CHAR acts as a
                                // separator, since the whole constant is turned into a character
                                // array.
                                String[] values = definition.Split(AppDefs.FILTER_PARAMETERS_SPLIT_CHAR.ToCharArray());
                                // A definition with one field keeps both defaults. Fields past the
                                // second are ignored.
                                if (values.Length >= 2)
                                {
                                    // minError is passed on as parsed, with no range check in this
                                    // method.
                                    minError = Convert.ToInt32(values[0]);
                                    // The percentage gets the same 0..100 clamp as the plain
                                    // threshold preset. For example, 120 becomes 100.
                                    percent = Convert.ToInt32(values[1]);
                                    if (percent > 100)
                                    {
                                        percent = 100;
                                    }
                                    else if (percent < 0)
                                    {
                                        percent = 0;
                                    }
                                }
                            }
                            catch
                            {
                                // If the first field parses and the second does not, the catch
                                // resets both values, so a partly valid definition never mixes
                                // parsed and default values.
                                minError = AppCurrentContext.GetInstance().FilterDefaultValue_IterativeThreshold_MinError;
                                percent = AppCurrentContext.GetInstance().FilterDefaultValue_IterativeThreshold;
                            }
                        }
                        else
                        {
                            // With no definition, the same context defaults are assigned again, so
                            // both branches feed identical values to the helper.
                            minError = AppCurrentContext.GetInstance().FilterDefaultValue_IterativeThreshold_MinError;
                            percent = AppCurrentContext.GetInstance().FilterDefaultValue_IterativeThreshold;
                        }
                        // The format label decides how the percentage is scaled. With minError 3
                        // and percent 20, 8bpp gives 20*255/100 = 51.
                        String str = TranslatePixelFormatToBPPString(img);
                        if (str.Equals("8BPP"))
                        {
                            // For percent = 60 on 8bpp: 60*255/100 = 153. For any other format, the
                            // starting value of 128 is passed.
                            threshold = (int)(percent * 255d / 100d);
                        }
                        else if (str.Equals("16BPPG"))
                        {
                            // On 16-bit grayscale, percent 20 gives 20*65535/100 = 13107.
                            threshold = (int)(percent * 65535d / 100d);
                        }
                        // Unlike most preset branches, this call receives the parsed numbers
                        // rather than the definition object.
                        imgX = CallIterativeThresholdFiltering(img, minError, threshold);
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_OTSU_THRESHOLD_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallOtsuThresholdFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallOtsuThresholdFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SIS_THRESHOLD_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallSisThresholdFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallSisThresholdFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ORDERED_DITHERING_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallOrderedDitheringFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallOrderedDitheringFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BAYER_DITHERING_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallBayerDitheringFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallBayerDitheringFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BURKES_DITHERING_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallBurkesDitheringFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallBurkesDitheringFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ERROR_DIFFUSION_TO_ADJACENT_NEIGHBOURS_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallErrorDiffusionToAdjacentNeighborsDitheringFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallErrorDiffusionToAdjacentNeighborsDitheringFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_FLOYDSTEINBERGDITHERING_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallFloydSteinbergDitheringFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallFloydSteinbergDitheringFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_JARVIS_JUDICE_NINKE_DITHERING_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallJarvisJudiceNinkeFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallJarvisJudiceNinkeFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SIERRA_DITHERING_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallSierraDitheringFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallSierraDitheringFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_STUCKI_DITHERING_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallStuckiDitheringFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallStuckiDitheringFiltering(img, null);
                        }
                        return imgX;
                    }

                    // Threshold with carry reads a percentage from the first field of the
                    // definition and scales it to 0..255 with integer arithmetic.
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_THRESHOLDWITHCARRY_GUID.ToUpper()))
                    {
                        // The starting level is the context value times 255, and it survives
                        // whenever the definition cannot be parsed.
                        int threshold = (int)(AppCurrentContext.GetInstance().FilterDefaultValue_ThresholdWithCarry * 255d);
                        // Both arms end in the same helper call. They differ only in whether
                        // parsing could change the threshold.
                        if (af.FilterDefinition != null)
                        {
                            try
                            {
                                // The definition text is split on every character of
                                // FILTER_PARAMETERS_SPLIT_CHAR.
                                String[] values = af.FilterDefinition.ToString().Split(AppDefs.FILTER_PARAMETERS_SPLIT_CHAR.ToCharArray());
                                // String.Split always returns at least one element, so the first
                                // field is always read. A definition with no separator is taken
                                // whole.
                                if (values.Length >= 1)
                                {
                                    // Only the first field is used, and any further fields are
                                    // ignored.
                                    threshold = Convert.ToInt32(values[0]);
                                    // The scaling uses integer math and truncates. 40 gives
                                    // 10200/100 = 102, and 33 gives 8415/100 = 84.
                                    threshold = (threshold * 255) / 100;
                                    // Results are clamped to 0..255. -10 gives -2550/100 = -25,
                                    // which becomes 0, and 150 gives 382, which becomes 255.
                                    if (threshold < 0)
                                    {
                                        threshold = 0;
                                    }
                                    if (threshold > 255)
                                    {
                                        threshold = 255;
                                    }
                                }
                            }
                            catch
                            { }
                            // The catch is empty, so on a parse failure this call uses the
                            // context-derived starting level.
                            imgX = CallThresholdWithCarryFilter(img, threshold);
                        }
                        else
                        {
                            // Without a definition, the context-derived level is used, the same as
                            // the built-in branch.
                            imgX = CallThresholdWithCarryFilter(img, threshold);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EUCLIDEANCOLORFILTERING_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallEuclideanColorFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallEuclideanColorFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CONVOLUTION_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallConvolutionFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallConvolutionFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BLUR_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallBlurFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallBlurFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_EDGES_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallEdgesFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallEdgesFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GAUSSIAN_BLUR_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallGaussianBlurFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallGaussianBlurFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_MEAN_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallMeanFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallMeanFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SHARPEN_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallSharpenFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallSharpenFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GAUSSIAN_SHARPEN_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallGaussianSharpenFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallGaussianSharpenFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CHANNEL_FILTERING_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallChannelFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallChannelFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_COLOR_REMAPPING_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallColorRemappingFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallColorRemappingFiltering(img, null);
                        }
                        return imgX;
                    }

                    // Both arms pass the fixed 0.1, so the preset's definition does not change the
                    // gamma result.
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_GAMMA_CORRECTION_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            // The definition is present in this arm but is not used by this call.
                            imgX = CallGammaCorrectionFiltering(img, 0.1);
                        }
                        else
                        {
                            imgX = CallGammaCorrectionFiltering(img, 0.1);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_LEVELS_LINEAR_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallLevelsLinearFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallLevelsLinearFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_WITH_GREEN_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelRedWithGreenFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelRedWithGreenFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_WITH_BLUE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelRedWithBlueFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelRedWithBlueFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_RED_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelGreenWithRedFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelGreenWithRedFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_BLUE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelGreenWithBlueFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelGreenWithBlueFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_GREEN_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelBlueWithGreenFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelBlueWithGreenFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_RED_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelBlueWithRedFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelBlueWithRedFiltering(img, null);
                        }
                        return imgX;
                    }

                    // Brightness presets also use only the fixed step. The definition does not
                    // change the result in either arm.
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BRIGHTNESS_CORRECTION_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallBrightnessCorrectionFiltering(img, 0.1);
                        }
                        else
                        {
                            imgX = CallBrightnessCorrectionFiltering(img, 0.1);
                        }
                        return imgX;
                    }

                    // The negative brightness preset uses -0.1 in both arms, the same as its
                    // built-in counterpart.
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BRIGHTNESS_CORRECTION_NEGATIVE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallBrightnessCorrectionFiltering(img, -0.1);
                        }
                        else
                        {
                            imgX = CallBrightnessCorrectionFiltering(img, -0.1);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_CONTRAST_CORRECTION_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallContrastCorrectionFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallContrastCorrectionFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_HSL_FILTERING_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallHSLFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallHSLFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_HSL_LINEAR_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallHSLLinearFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallHSLLinearFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_HUE_MODIFIER_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallHueModifierFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallHueModifierFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SATURATION_CORRECTION_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallSaturationCorrectionFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallSaturationCorrectionFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SATURATION_CORRECTION_NEGATIVE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallSaturationCorrectionNegativeFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallSaturationCorrectionNegativeFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BOX_FILTER_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallBoxFilterFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallBoxFilterFiltering(img, null);
                        }
                        return imgX;
                    }

                    // The text watermark preset reads the definition through filter rather than
                    // af; af is the same object cast to AppUserFilter.
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_TEXT_WATERMARK_IMAGE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            // The null check is made on af.FilterDefinition, while the value
                            // passed is read through filter.
                            imgX = CallTextWatermarkImageFiltering(img, filter.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallTextWatermarkImageFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_BLACK_AND_WHITE_FILTER_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallBlackAndWhiteFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallBlackAndWhiteFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_DROP_SHADOW_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallDropShadowFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallDropShadowFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_FISH_EYE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallFishEyeFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallFishEyeFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_FLOOR_REFLECTION_FILTER_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallFloorReflectionFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallFloorReflectionFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_POLAROID_FRAME_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallPolaroidFrameFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallPolaroidFrameFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_ROUNDED_CORNERS_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallRoundCornersFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallRoundCornersFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_SKEW_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallSkewFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallSkewFiltering(img, null);
                        }
                        return imgX;
                    }

                    // Even the no-action preset receives the definition, and the prepared picture
                    // still reflects any reduction and conversion above.
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_NO_ACTION_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallNoActionFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallNoActionFiltering(img, null);
                        }
                        return imgX;
                    }
                    
                    // The 27 channel-combination presets follow, in the same RRR to BBB order as
                    // the built-in chain, each adding only the definition.
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_RED_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithRRRFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithRRRFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_GREEN_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithRRGFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithRRGFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_BLUE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithRRBFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithRRBFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_RED_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithRGRFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithRGRFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_GREEN_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithRGGFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithRGGFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_BLUE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithRGBFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithRGBFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_RED_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithRBRFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithRBRFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_GREEN_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithRBGFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithRBGFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_BLUE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithRBBFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithRBBFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_RED_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithGRRFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithGRRFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_GREEN_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithGRGFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithGRGFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_BLUE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithGRBFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithGRBFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_RED_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithGGRFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithGGRFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_GREEN_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithGGGFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithGGGFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_BLUE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithGGBFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithGGBFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_RED_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithGBRFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithGBRFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_GREEN_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithGBGFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithGBGFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_BLUE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithGBBFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithGBBFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_RED_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithBRRFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithBRRFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_GREEN_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithBRGFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithBRGFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_BLUE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithBRBFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithBRBFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_RED_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithBGRFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithBGRFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_GREEN_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithBGGFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithBGGFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_BLUE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithBGBFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithBGBFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_RED_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithBBRFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithBBRFiltering(img, null);
                        }
                        return imgX;
                    }

                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_GREEN_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithBBGFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithBBGFiltering(img, null);
                        }
                        return imgX;
                    }

                    // BBB is the last GUID checked, so a preset using it is compared against every
                    // constant above it first.
                    if (af.SystemFilter.FilterGuid.ToUpper().Equals(AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_BLUE_GUID.ToUpper()))
                    {
                        if (af.FilterDefinition != null)
                        {
                            imgX = CallReplaceChannelsWithBBBFiltering(img, af.FilterDefinition);
                        }
                        else
                        {
                            imgX = CallReplaceChannelsWithBBBFiltering(img, null);
                        }
                        return imgX;
                    }
                }
                // Reached when SystemFilter is null or its GUID matched no branch. The blank imgX
                // from the start is returned with errorReporting still null.
                return imgX;
            }
            #endregion

            #region User filter DLL invokation
            // The plug-in path is the only one that produces an AppError. It runs only when the
            // FilterType matches the DLL constant and neither earlier block returned.
            if (filter.FilterType.Equals(AppDefs.FILTER_TYPE_USER_BASED_ON_DLL))
            {
                // The prepared picture's size is recorded before the plug-in runs and is used to
                // bring the result back to that size.
                int newWidth = img.Width;
                int newHeight = img.Height;
                // A filter of this type must be an AppFilter. The cast is outside the try, so a
                // wrong type throws InvalidCastException to the caller instead of becoming an
                // AppError.
                AppFilter af = (AppFilter)filter;
                // This cast is also outside the try. A null DllFilterInstance casts without error,
                // and the call below then throws NullReferenceException inside the try, which
                // becomes an AppError.
                IFPFilterMethods method = (IFPFilterMethods)af.DllFilterInstance;

                // The try covers both the plug-in call and the format and size adjustments after
                // it. A failure in any of them is reported the same way.
                try
                {
                    // The plug-in receives the prepared picture and the definition object as is.
                    // No parsing of the definition happens in this method.
                    imgX = method.RunFilter(img, af.FilterDefinition);
                    // A null result from RunFilter throws NullReferenceException at this read, and
                    // the catch reports it.
                    PixelFormat pf = imgX.PixelFormat;
                    // Results in 32bpp ARGB, 8bpp indexed or 24bpp RGB are kept as returned. Any
                    // other format is copied, which gives 32bpp ARGB.
                    if ((((!(pf.Equals(PixelFormat.Format32bppArgb))) && (!(pf.Equals(PixelFormat.Format8bppIndexed)))) && (!(pf.Equals(PixelFormat.Format24bppRgb)))))
                    {
                        // The copy constructor draws the plug-in result into a new 32bpp ARGB
                        // bitmap.
                        imgX = new Bitmap(imgX);
                    }
                    // A result of a different size is stretched back to the input size. For
                    // example, a 100 by 75 reduced input whose plug-in returns 200 by 150 comes
                    // back as 100 by 75.
                    if ((imgX.Width != newWidth) || (imgX.Height != newHeight))
                    {
                        // The resizing constructor also produces 32bpp ARGB, so an 8bpp or 24bpp
                        // result of the wrong size leaves in that format.
                        imgX = new Bitmap(imgX,newWidth,newHeight);
                    }
                }
                catch (Exception e)
                {
                    // The AppError combines fixed code, details and text constants with the
                    // exception's stack trace and message joined by a space.
                    error = new AppError(AppDefs.ERROR_GUI_FILTERING_IMAGE_USING_DLL_FILTER_PRODUCED_AN_ERROR, AppDefs.ERROR_GUI_FILTERING_IMAGE_USING_DLL_FILTER_PRODUCED_AN_ERROR_DETAILS,
                        e.StackTrace + " " + e.Message, AppDefs.ERROR_GUI_FILTERING_IMAGE_USING_DLL_FILTER_PRODUCED_AN_ERROR_TEXT);
                    // This is the only assignment of a non-null value to errorReporting in the
                    // method.
                    errorReporting = error;
                    // On failure, the prepared input is returned, not imageParam. After a
                    // reduction or format conversion, the caller gets that changed picture.
                    return img;
                 }
                // On success, the adjusted plug-in result is returned with errorReporting still
                // null.
                return imgX;
            }
            #endregion
            // A FilterType matching none of the three constants returns the prepared picture
            // unfiltered with errorReporting null. Without a copy or conversion, that is the
            // caller's own imageParam.
            return img;
            #endregion
        }
    }
}
