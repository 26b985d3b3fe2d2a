/*
 * Fills a caller-supplied list with catalogue entries for the image filters the application offers
 * as built-in system filters. Each entry is a new AppSystemFilter with a name and GUID taken from
 * AppDefs constants, a category label, a human-readable description, the pixel-format tokens it
 * accepts, the one format to convert to, and the system filter type. Entries are then appended to
 * the list in the order the blocks appear. The method keeps no state of its own; it shares only
 * the local variable filter, which is reused for every entry, and the list it was given. Partway
 * through, each entry stops being appended at the end of its own block and is appended instead by
 * the first statement of the next block, so the last entry needs a separate append at the very
 * end.
 */
using ApplicationObjectWrapper;
using Filters.ApplicationObjectInterface;
using System;
using System.Collections.Generic;
using System.Linq;
using ApplicationGeneral;
using AForge.Imaging.Filters;

namespace ApplicationObjectOperations
{
    /// <summary>
    /// Used to create system filter.
    /// </summary>
    public partial class AppCreateSystemFilters
    {



        /// <summary>
        /// Appends to _systemFilters without clearing or checking it first. Entries already present
        /// stay, and a second call adds a second set with the same names and GUIDs. A null list
        /// fails with a NullReferenceException at the first Add, after one AppSystemFilter has been
        /// built but before anything is stored. The order of the Add calls decides the order of the
        /// list: the HSL entries come first, then the colour and channel entries, then
        /// segmentation, edge, binarization, morphology and the rest, ending with the no-action
        /// entry.
        /// </summary>
        public void CreateAndAddSystemFiltersToList(List<IFPFilter> _systemFilters)
        {

        #region Add system filter SaturationCorrection to system filters list
            // filter is declared once here and pointed at a new object by every later block. A
            // block must create its own instance before it sets properties. Without that, the next
            // block would reconfigure the object already passed to Add and then pass it again, so
            // the list would get a repeat instead of a new entry.
            AppSystemFilter filter = new AppSystemFilter();
            // Name and FilterGuid both come from AppDefs constants that share an identifier stem,
            // FILTER_NAME_X and FILTER_NAME_X_GUID. Nothing in this method checks that they belong
            // together, so keep each pair matched when adding or renaming an entry.
            filter.Name = AppDefs.FILTER_NAME_SATURATION_CORRECTION;
		    // The first eight entries all use the category label "HSL Filters". A new entry meant
		    // for this group needs exactly the same text, because the label is a plain string
		    // literal and not a shared constant.
		    filter.FilterCategory =  "HSL Filters";
		    // The description gives the default adjust value 0.2 as 20 % of the [-1, 1] range, so
		    // the default raises saturation. The next entry differs only in the sign of that
		    // default and in its name and GUID.
		    filter.Description = "The filter operates in HSL color space and adjusts pixels' saturation value, increasing it or decreasing by specified percentage. The filters is based on HSLLinear filter, passing work to it after recalculating saturation adjust value to input/output ranges of the HSLLinear filter. Default values: adjustValue = 0.2 (20% from [-1, 1])";
		    // Each entry gets its own new List<string>. If one list object were shared, an Add
		    // made for one filter would also show in every other entry holding that list.
		    filter.SupportedPixelFormats = new List<string>();
            // Format tokens are plain strings. This method uses only 8BPP, 24BPP and 32BPP, always
            // upper case, and an added entry should spell them the same way.
            filter.SupportedPixelFormats.Add("24BPP");
		    filter.SupportedPixelFormats.Add("32BPP");
		    // ConvertToThisPixelFormat holds one of the tokens from the list above. Entries that
		    // list 24BPP choose 24BPP, and entries whose only token is 8BPP choose 8BPP.
		    filter.ConvertToThisPixelFormat =  "24BPP";
		    filter.FilterGuid =  AppDefs.FILTER_NAME_SATURATION_CORRECTION_GUID;
            // Every block in this method gives FilterType this same system-filter constant, so no
            // entry in the catalogue has another type.
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        // For the first twenty entries, the Add comes last in the block, after every property has
        // been set. Further down the append moves to other places in the block.
        _systemFilters.Add(filter);
        #endregion

        #region Add system filter SaturationCorrectionNegative to system filters list
            // Reassigning filter leaves the object just appended in the list untouched. From here
            // on the variable is only reassigned, never redeclared.
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_SATURATION_CORRECTION_NEGATIVE;
		    filter.FilterCategory =  "HSL Filters";
		    // The default here is -0.2, that is -20 % of the [-1, 1] range, so the default lowers
		    // saturation by the same step the previous entry raises it.
		    filter.Description = "The filter operates in HSL color space and adjusts pixels' saturation value, increasing it or decreasing by specified percentage. The filters is based on HSLLinear filter, passing work to it after recalculating saturation adjust value to input/output ranges of the HSLLinear filter. Default values: adjustValue = -0.2 (-20% from [-1, 1])";
		    filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
		    filter.SupportedPixelFormats.Add("32BPP");
		    filter.ConvertToThisPixelFormat =  "24BPP";
		    filter.FilterGuid =  AppDefs.FILTER_NAME_SATURATION_CORRECTION_NEGATIVE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        _systemFilters.Add(filter);
        #endregion

        #region Add system filter HueModifier to system filters list
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_HUE_MODIFIER;
		    filter.FilterCategory =  "HSL Filters";
		    // The default of 180 is a hue angle on the usual 0–360 HSL hue circle. Because
		    // saturation and luminance stay as they are, every pixel takes that hue at its own
		    // strength.
		    filter.Description = "The filter operates in HSL color space and updates pixels' hue values setting it to the specified value (luminance and saturation are kept unchanged). The result of the filter looks like the image is observed through a glass of the given color. Default value is 180.";
		    filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
		    filter.SupportedPixelFormats.Add("32BPP");
		    filter.ConvertToThisPixelFormat =  "24BPP";
		    filter.FilterGuid =  AppDefs.FILTER_NAME_HUE_MODIFIER_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        _systemFilters.Add(filter);
        #endregion

        #region Add system filter HSLLinear to system filters list
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_HSL_LINEAR;
		    filter.FilterCategory =  "HSL Filters";
		    // The default InLuminance is [0, 0.85] and OutSaturation is [0.25, 1]. The output
		    // saturation never falls below 0.25, so even grey input picks up some colour after the
		    // mapping.
		    filter.Description = "The filter operates in HSL color space and provides with the facility of luminance and saturation linear correction - mapping specified channels' input ranges to specified output ranges. Default values are: InLuminance = DoubleRange(0, 0.85); OutSaturation = new DoubleRange(0.25, 1);";
		    filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
		    filter.SupportedPixelFormats.Add("32BPP");
		    filter.ConvertToThisPixelFormat =  "24BPP";
		    filter.FilterGuid =  AppDefs.FILTER_NAME_HSL_LINEAR_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        _systemFilters.Add(filter);
        #endregion

        #region Add system filter HSLFiltering to system filters list
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_HSL_FILTERING;
		    filter.FilterCategory =  "HSL Filters";
		    // A worked case with the defaults in this text: the ranges kept are hue 0–355,
		    // saturation 0.6–1 and luminance 0.1–1, and FillOutsideRange is true. A pixel with
		    // saturation 0.3 is outside the saturation range and becomes white. A pixel with hue
		    // 200, saturation 0.8 and luminance 0.5 is inside all three ranges and is kept.
		    filter.Description = "The filter operates in HSL color space and filters pixels, which color is inside/outside of the specified HSL range - it keeps pixels with colors inside/outside of the specified range and fills the rest with specified color. Default values are: FillColor = White (HSL: 360, 0, 1); FillOutsideRange = true; Hue range to keep: 0,355, Saturation: 0.6, 1; Luminance: 0.1, 1;";
		    filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
		    filter.SupportedPixelFormats.Add("32BPP");
		    filter.ConvertToThisPixelFormat =  "24BPP";
		    filter.FilterGuid =  AppDefs.FILTER_NAME_HSL_FILTERING_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        _systemFilters.Add(filter);
        #endregion

        #region Add system filter ContrastCorrection to system filters list
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_CONTRAST_CORRECTION;
            filter.FilterCategory = "HSL Filters";
            // The default factor 1.25 is above 1, so the default increases contrast. A factor of
            // exactly 1 would leave luminance unchanged, by the rule stated in this text.
            filter.Description = "The filter operates in HSL color space and adjusts pixels contrast value using luminance value of HSL color space, increasing it or decreasing by specified factor. The filters is based on HSLLinear filter, passing work to it after recalculating contrast factor to input/output ranges of the HSLLinear filter. Factor which is used to adjust contrast. Factor values greater than 1 increase contrast making light areas lighter and dark areas darker. Factor values less than 1 decrease contrast - decreasing variety of contrast. Default value is : 1.25";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_CONTRAST_CORRECTION_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            // From this entry on, the indentation of these assignments changes, but the order is
            // the same: the append still comes last in the block.
            _systemFilters.Add(filter);
        #endregion

        #region Add system filter BrightnessCorrection to system filters list
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_BRIGHTNESS_CORRECTION;
            filter.FilterCategory =  "HSL Filters";
		    // The default adjustValue is 0.1, and the following entry uses -0.1. The two
		    // brightness entries are a mirrored pair, like the two saturation entries above.
		    filter.Description = "The filter operates in HSL color space and adjusts pixels' brightness value using luminance value of HSL color space, increasing it or decreasing by specified percentage. The filters is based on HSLLinear filter, passing work to it after recalculating brightness adjust value to input/output ranges of the HSLLinear filter. Default value is: adjustValue = 0.1;";
		    filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
		    filter.SupportedPixelFormats.Add("32BPP");
		    filter.ConvertToThisPixelFormat =  "24BPP";
		    filter.FilterGuid =  AppDefs.FILTER_NAME_BRIGHTNESS_CORRECTION_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        _systemFilters.Add(filter);
        #endregion

        #region Add system filter BrightnessCorrectionNegative to system filters list
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_BRIGHTNESS_CORRECTION_NEGATIVE;
            filter.FilterCategory =  "HSL Filters";
		    // This text matches the previous entry except for the sign of the default and one
		    // extra space before it. Name and GUID are what tell the two entries apart.
		    filter.Description = "The filter operates in HSL color space and adjusts pixels' brightness value using luminance value of HSL color space, increasing it or decreasing by specified percentage. The filters is based on HSLLinear filter, passing work to it after recalculating brightness adjust value to input/output ranges of the HSLLinear filter.  Default value is: adjustValue = -0.1;";
		    filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
		    filter.SupportedPixelFormats.Add("32BPP");
		    filter.ConvertToThisPixelFormat =  "24BPP";
		    filter.FilterGuid =  AppDefs.FILTER_NAME_BRIGHTNESS_CORRECTION_NEGATIVE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        _systemFilters.Add(filter);
        #endregion

        #region Add system filter ReplaceChannelBlueWithRed to system filters list
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_RED;
            // "Color Filters" starts here. It is the label used by the channel replacement,
            // extraction, grayscale, levels, gamma, remapping and filtering entries that follow.
            filter.FilterCategory = "Color Filters";
            // The six two-channel replacement entries share this long text and differ only in the
            // final sentence, which names the target and source channel, and in name and GUID.
            filter.Description = "Replaces specified RGB channel of color image with specified grayscale image. The filter is quite useful in conjunction with ExtractChannel filter (however may be used alone in some cases). Using the ExtractChannel filter it is possible to extract one of RGB channel, perform some image processing with it and then put it back into the original color image. This filter replaces the blue channel with the red channel.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_RED_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(filter);
        #endregion

        #region Add system filter ReplaceChannelBlueWithGreen to system filters list
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_GREEN;
            filter.FilterCategory = "Color Filters";
            // Blue is overwritten with green here, so the original blue values are lost, while red
            // and green pass through.
            filter.Description = "Replaces specified RGB channel of color image with specified grayscale image. The filter is quite useful in conjunction with ExtractChannel filter (however may be used alone in some cases). Using the ExtractChannel filter it is possible to extract one of RGB channel, perform some image processing with it and then put it back into the original color image. This filter replaces the blue channel with the green channel.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_GREEN_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(filter);
        #endregion

        #region Add system filter ReplaceChannelGreenWithBlue to system filters list
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_BLUE;
            filter.FilterCategory = "Color Filters";
            // The green channel is overwritten with blue. In the output, green and blue carry the
            // same value.
            filter.Description = "Replaces specified RGB channel of color image with specified grayscale image. The filter is quite useful in conjunction with ExtractChannel filter (however may be used alone in some cases). Using the ExtractChannel filter it is possible to extract one of RGB channel, perform some image processing with it and then put it back into the original color image. This filter replaces the green channel with the blue channel.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_BLUE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(filter);
        #endregion

        #region Add system filter ReplaceChannelGreenWithRed to system filters list
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_RED;
            filter.FilterCategory = "Color Filters";
            // The green channel is overwritten with red. In the output, red and green carry the
            // same value.
            filter.Description = "Replaces specified RGB channel of color image with specified grayscale image. The filter is quite useful in conjunction with ExtractChannel filter (however may be used alone in some cases). Using the ExtractChannel filter it is possible to extract one of RGB channel, perform some image processing with it and then put it back into the original color image. This filter replaces the green channel with the red channel.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_RED_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(filter);
        #endregion

        #region Add system filter ReplaceChannelRedWithGreen to system filters list
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_WITH_GREEN;
            filter.FilterCategory = "Color Filters";
            // The red channel is overwritten with green. In the output, red and green carry the
            // same value.
            filter.Description = "Replaces specified RGB channel of color image with specified grayscale image. The filter is quite useful in conjunction with ExtractChannel filter (however may be used alone in some cases). Using the ExtractChannel filter it is possible to extract one of RGB channel, perform some image processing with it and then put it back into the original color image. This filter replaces the red channel with the green channel.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_WITH_GREEN_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(filter);
        #endregion

        #region Add system filter ReplaceChannelRedWithBlue to system filters list
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_WITH_BLUE;
            filter.FilterCategory = "Color Filters";
            // The red channel is overwritten with blue, which leaves the original red values
            // unused.
            filter.Description = "Replaces specified RGB channel of color image with specified grayscale image. The filter is quite useful in conjunction with ExtractChannel filter (however may be used alone in some cases). Using the ExtractChannel filter it is possible to extract one of RGB channel, perform some image processing with it and then put it back into the original color image. This filter replaces the red channel with the blue channel.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_WITH_BLUE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(filter);
        #endregion

        #region Add system filter ReplaceChannelRedRedRed to system filters list
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_RED;
            filter.FilterCategory = "Color Filters";
            // From here, the entries named with three channels give, in order, the source for the
            // red, green and blue outputs. There are 27 of them, one for each choice of source per
            // output: 3 × 3 × 3 = 27. For this first one, all three outputs take red, so green and
            // blue are dropped.
            filter.Description = "Replaces all channels with Red channel.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_RED_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(filter);
        #endregion

        #region Add system filter ReplaceChannelRedRedGreen to system filters list
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_GREEN;
            filter.FilterCategory = "Color Filters";
            // Red ← red, green ← red, blue ← green. The original blue is dropped.
            filter.Description = "Replaces Red, Green and Blue channels with Red, Red and Green.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_GREEN_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(filter);
        #endregion

        #region Add system filter ReplaceChannelRedRedBlue to system filters list
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_BLUE;
            filter.FilterCategory = "Color Filters";
            // Red ← red, green ← red, blue ← blue. The original green is dropped.
            filter.Description = "Replaces Red, Green and Blue channels with Red, Red and Blue.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_RED_BLUE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(filter);
        #endregion

        #region Add system filter ReplaceChannelRedGreenRed to system filters list
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_RED;
            filter.FilterCategory = "Color Filters";
            // Red ← red, green ← green, blue ← red. The original blue is dropped and red appears
            // twice.
            filter.Description = "Replaces Red, Green and Blue channels with Red, Green and Red.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_RED_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(filter);
        #endregion

        #region Add system filter ReplaceChannelRedGreenGreen to system filters list
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_GREEN;
            filter.FilterCategory = "Color Filters";
            // Red ← red, green ← green, blue ← green. The original blue is dropped.
            filter.Description = "Replaces Red, Green and Blue channels with Red, Green and Green.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_GREEN_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(filter);
        #endregion

        #region Add system filter ReplaceChannelRedGreenBlue to system filters list
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_BLUE;
            filter.FilterCategory = "Color Filters";
            // Each output takes its own channel, so by its description this entry maps every pixel
            // onto itself.
            filter.Description = "Replaces Red, Green and Blue channels with Red, Green and Blue.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_BLUE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _systemFilters.Add(filter);
        #endregion

        #region Add system filter ReplaceChannelRedBlueRed to system filters list
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_RED;
            // Add sits here, right after Name and before the other settings. The list receives
            // this object while its category, description, formats, GUID and type are not yet
            // assigned. The assignments below reach the stored entry only if the list holds this
            // same object.
            _systemFilters.Add(filter);
            filter.FilterCategory = "Color Filters";
            // Red ← red, green ← blue, blue ← red. The original green is dropped.
            filter.Description = "Replaces Red, Green and Blue channels with Red, Blue and Red.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_RED_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ReplaceChannelRedBlueGreen to system filters list
            // This block has no Add. The entry built here is appended by the statement right after
            // the region end.
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_GREEN;
            filter.FilterCategory = "Color Filters";
            // Red stays, green ← blue and blue ← green. This swaps green and blue, so no channel
            // is lost.
            filter.Description = "Replaces Red, Green and Blue channels with Red, Blue and Green.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_GREEN_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        // Appends the RedBlueGreen entry built in the block above. The statement sits outside
        // every region, so moving regions around can separate it from the entry it stores.
        _systemFilters.Add(filter);
        #region Add system filter ReplaceChannelRedBlueBlue to system filters list
            // This block has no Add either. Its entry is appended by the first statement of the
            // next region, and every later block hands its entry on in the same way.
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_BLUE;
            filter.FilterCategory = "Color Filters";
            // Red ← red, green ← blue, blue ← blue. The original green is dropped.
            filter.Description = "Replaces Red, Green and Blue channels with Red, Blue and Blue.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_BLUE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ReplaceChannelGreenRedRed to system filters list
            // Appends the RedBlueBlue entry built above, before filter is pointed at a new object.
            // From here to the end, the Add at the head of each region stores the previous
            // region's entry. Removing one of these Adds loses the entry above it. An inserted
            // block must keep exactly one Add between each build and the next new.
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_RED;
            filter.FilterCategory = "Color Filters";
            // Red ← green, green ← red, blue ← red. The original blue is dropped.
            filter.Description = "Replaces Red, Green and Blue channels with Green, Red and Red.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_RED_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ReplaceChannelGreenRedGreen to system filters list
            // Stores the GreenRedRed entry before the next one is built.
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_GREEN;
            filter.FilterCategory = "Color Filters";
            // Red ← green, green ← red, blue ← green. The original blue is dropped.
            filter.Description = "Replaces Red, Green and Blue channels with Green, Red and Green.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_GREEN_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ReplaceChannelGreenRedBlue to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_BLUE;
            filter.FilterCategory = "Color Filters";
            // Red ← green, green ← red, blue stays. This swaps red and green, so no channel is
            // lost.
            filter.Description = "Replaces Red, Green and Blue channels with Green, Red and Blue.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_BLUE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ReplaceChannelGreenGreenRed to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_RED;
            filter.FilterCategory = "Color Filters";
            // Red ← green, green stays, blue ← red. The original blue is dropped.
            filter.Description = "Replaces Red, Green and Blue channels with Green, Green and Red.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_RED_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ReplaceChannelGreenGreenGreen to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_GREEN;
            filter.FilterCategory = "Color Filters";
            // All three outputs take green, so red and blue are dropped and the three channels of
            // every pixel become equal.
            filter.Description = "Replaces Red, Green and Blue channels with Green, Green and Green.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_GREEN_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ReplaceChannelGreenGreenBlue to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_BLUE;
            filter.FilterCategory = "Color Filters";
            // Red ← green, green and blue stay. The original red is dropped.
            filter.Description = "Replaces Red, Green and Blue channels with Green, Green and Blue.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_BLUE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ReplaceChannelGreenBlueRed to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_RED;
            filter.FilterCategory = "Color Filters";
            // Red ← green, green ← blue, blue ← red. This is a cyclic shift in which every source
            // is used once.
            filter.Description = "Replaces Red, Green and Blue channels with Green, Blue and Red.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_RED_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ReplaceChannelGreenBlueGreen to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_GREEN;
            filter.FilterCategory = "Color Filters";
            // Red ← green, green ← blue, blue ← green. The original red is dropped.
            filter.Description = "Replaces Red, Green and Blue channels with Green, Blue and Green.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_GREEN_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ReplaceChannelGreenBlueBlue to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_BLUE;
            filter.FilterCategory = "Color Filters";
            // Red ← green, green and blue ← blue. The original red is dropped.
            filter.Description = "Replaces Red, Green and Blue channels with Green, Blue and Blue.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_BLUE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ReplaceChannelBlueRedRed to system filters list
            // Stores the GreenBlueBlue entry, the last one that starts with green, before the
            // blue-led entries begin.
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_RED;
            filter.FilterCategory = "Color Filters";
            // Red ← blue, green and blue ← red. The original green is dropped.
            filter.Description = "Replaces Red, Green and Blue channels with Blue, Red and Red.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_RED_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ReplaceChannelBlueRedGreen to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_GREEN;
            filter.FilterCategory = "Color Filters";
            // Red ← blue, green ← red, blue ← green. This is a cyclic shift in which every source
            // is used once; the rotate-channels entry further down describes the same mapping.
            filter.Description = "Replaces Red, Green and Blue channels with Blue, Red and Green.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_GREEN_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ReplaceChannelBlueRedBlue to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_BLUE;
            filter.FilterCategory = "Color Filters";
            // Red ← blue, green ← red, blue stays. The original green is dropped.
            filter.Description = "Replaces Red, Green and Blue channels with Blue, Red and Blue.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_BLUE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ReplaceChannelBlueGreenRed to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_RED;
            filter.FilterCategory = "Color Filters";
            // Red ← blue, green stays, blue ← red. This swaps red and blue, so no channel is lost.
            filter.Description = "Replaces Red, Green and Blue channels with Blue, Green and Red.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_RED_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ReplaceChannelBlueGreenGreen to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_GREEN;
            filter.FilterCategory = "Color Filters";
            // Red ← blue, green and blue ← green. The original red is dropped.
            filter.Description = "Replaces Red, Green and Blue channels with Blue, Green and Green.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_GREEN_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ReplaceChannelBlueGreenBlue to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_BLUE;
            filter.FilterCategory = "Color Filters";
            // Red ← blue, green stays, blue stays. The original red is dropped.
            filter.Description = "Replaces Red, Green and Blue channels with Blue, Green and Blue.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_BLUE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ReplaceChannelBlueBlueRed to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_RED;
            filter.FilterCategory = "Color Filters";
            // Red and green ← blue, blue ← red. The original green is dropped.
            filter.Description = "Replaces Red, Green and Blue channels with Blue, Blue and Red.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_RED_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ReplaceChannelBlueBlueGreen to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_GREEN;
            filter.FilterCategory = "Color Filters";
            // Red and green ← blue, blue ← green. The original red is dropped.
            filter.Description = "Replaces Red, Green and Blue channels with Blue, Blue and Green.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_GREEN_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ReplaceChannelBlueBlueBlue to system filters list
            // Stores the BlueBlueGreen entry. The block below builds BlueBlueBlue, the last of the
            // 27 three-channel entries.
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_BLUE;
            filter.FilterCategory = "Color Filters";
            // All three outputs take blue, so the three channels of every pixel become equal to
            // its original blue.
            filter.Description = "Replaces Red, Green and Blue channels with Blue, Blue and Blue.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_BLUE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter LevelsLinear to system filters list
            // Appends BlueBlueBlue. The entries that follow leave channel reassignment and go back
            // to value corrections.
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_LEVELS_LINEAR;
            filter.FilterCategory = "Color Filters";
            // This entry accepts all three tokens, 8BPP, 24BPP and 32BPP. Its text gives input
            // ranges of 0–128 for red, green and blue as defaults.
            filter.Description = "The filter performs gamma correction of specified image in RGB color space. Each pixels' value is converted using the Vout = Vin^g equation, where g is gamma value. Default value is 0.1. Default values: in Red: 0, 128;in Green: 0, 128;in Bue: 0, 128;";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_LEVELS_LINEAR_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter GammaCorrection to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_GAMMA_CORRECTION;
            filter.FilterCategory = "Color Filters";
            // This entry lists 8BPP and 24BPP but not 32BPP. A worked case of Vout = Vin^g with g
            // = 0.1 on a value scaled to [0, 1]: 0.25^0.1 ≈ 0.87, so with this default darker
            // values are lifted sharply.
            filter.Description = "The filter performs gamma correction of specified image in RGB color space. Each pixels' value is converted using the Vout = Vin^g equation, where g is gamma value. Default value is 0.1";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_GAMMA_CORRECTION_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ChannelFiltering to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_CHANNEL_FILTERING;
            filter.FilterCategory = "Color Filters";
            // A worked case with the defaults in this text: the red range to keep is 0–255, so red
            // is never filled. Green and blue keep 100–255 and are filled with 255 outside it. The
            // pixel (50, 80, 200) becomes (50, 255, 200): green is below 100 and is replaced, and
            // the other two are kept.
            filter.Description = "The filter does color channels' filtering by clearing (filling with specified values) values, which are inside/outside of the specified value's range. The filter allows to fill certain ranges of RGB color channels with specified value. The filter is similar to ColorFiltering, but operates with not entire pixels, but with their RGB values individually. This means that pixel itself may not be filtered (will be kept), but one of its RGB values may be filtered if they are inside/outside of specified range. Default values are: Red range to keep : 0, 255; Green range to keep : 100, 255; Blue range to keep : 100, 255. Fill red = 255; Fill green = 255; Fill blue = 255; Fill outside red range: true; Fill outside green range: true;Fill outside blue range: true;";
		    filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
		    filter.SupportedPixelFormats.Add("32BPP");
		    filter.ConvertToThisPixelFormat =  "24BPP";
		    filter.FilterGuid =  AppDefs.FILTER_NAME_CHANNEL_FILTERING_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ColorRemapping to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_COLOR_REMAPPING;
		    filter.FilterCategory =  "Color Filters";
		    // Worked values for the default map expression map[i] = Min(255, 2^(i/32)) cast to
		    // byte: i = 0 gives 1, i = 32 gives 2, i = 128 gives 16, i = 224 gives 128, and i =
		    // 255 gives about 250.5, stored as 250. The curve keeps dark values very low and
		    // spreads most of the output range across bright inputs.
		    filter.Description = "The filter allows to remap colors of the image. Unlike LevelsLinear filter the filter allow to do non-linear remapping. For each pixel of specified image the filter changes its values (value of each color plane) to values, which are stored in remapping arrays by corresponding indexes. For example, if pixel's RGB value equals to (32, 96, 128), the filter will change it to (RedMap[32], GreenMap[96], BlueMap[128]). Default expression in this case is 'map[i] = (byte)Math.Min(255, Math.Pow(2, (double)i / 32))'";
		    filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
		    filter.SupportedPixelFormats.Add("32BPP");
		    filter.ConvertToThisPixelFormat =  "24BPP";
		    filter.FilterGuid =  AppDefs.FILTER_NAME_COLOR_REMAPPING_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ExtractChannelRed to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_EXTRACT_CHANNEL_RED;
            filter.FilterCategory = "Color Filters";
            // The three extraction entries differ only in the channel named in brackets and in
            // name and GUID. All three accept 24BPP and 32BPP.
            filter.Description = "Extracts specified channel (red) of color image and returns it as grayscale image.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_EXTRACT_CHANNEL_RED_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ExtractChannelGreen to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_EXTRACT_CHANNEL_GREEN;
            filter.FilterCategory = "Color Filters";
            // This is the green counterpart of the entry above; the description changes only in
            // the channel word.
            filter.Description = "Extracts specified channel (green) of color image and returns it as grayscale image.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_EXTRACT_CHANNEL_GREEN_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ExtractChannelBlue to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_EXTRACT_CHANNEL_BLUE;
            filter.FilterCategory = "Color Filters";
            // This is the blue counterpart. Its category and formats match the red and green
            // extraction entries.
            filter.Description = "Extracts specified channel (blue) of color image and returns it as grayscale image.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_EXTRACT_CHANNEL_BLUE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter Invert to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_INVERT;
            filter.FilterCategory = "Color Filters";
            // This entry lists 8BPP and 24BPP only, so it does not list 32BPP, while the channel
            // entries above do.
            filter.Description = "The filter inverts colored and grayscale images.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_INVERT_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter Grayscale to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_GRAYSCALE;
            filter.FilterCategory = "Color Filters";
            // The four grayscale entries share nearly the same text and formats and are told apart
            // by name and GUID. The 8 bpp output mentioned here is a property of the result and is
            // not what ConvertToThisPixelFormat holds, which stays 24BPP.
            filter.Description = "The filter accepts 24, 32 bpp color images and produces 8 bpp grayscale images.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_GRAYSCALE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter GrayscaleBT709 to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_GRAYSCALEBT709;
            filter.FilterCategory = "Color Filters";
            // Same description and formats as the previous grayscale entry; only Name and
            // FilterGuid differ.
            filter.Description = "The filter accepts 24, 32 bpp color images and produces 8 bpp grayscale images.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_GRAYSCALEBT709_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter GrayscaleRMY to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_GRAYSCALERMY;
            filter.FilterCategory = "Color Filters";
            // Same description and formats again. Only the AppDefs constants identify this entry.
            filter.Description = "The filter accepts 24, 32 bpp color images and produces 8 bpp grayscale images.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_GRAYSCALERMY_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter GrayscaleY to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_GRAYSCALEY;
            filter.FilterCategory = "Color Filters";
            // The only difference from the three grayscale texts above is the trailing space and
            // the singular "image".
            filter.Description = "The filter accepts 24, 32 bpp color images and produces 8 bpp grayscale image. ";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_GRAYSCALEY_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter GrayscaleToRGB to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_GRAYSCALETORGB;
            filter.FilterCategory = "Color Filters";
            // This is the first entry whose only accepted token is 8BPP, and
            // ConvertToThisPixelFormat is set to that same token. The 16 bpp to 32 bpp note in the
            // text is about the output, not about the formats listed here.
            filter.Description = "The filter creates color image from specified grayscale image initializing all RGB channels to the same value - pixel's intensity of grayscale image.  If the output image is 16 bpp then it will be converted to 32bpp.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.ConvertToThisPixelFormat = "8BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_GRAYSCALETORGB_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter RotateChannels to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_ROTATE_CHANNELS;
            filter.FilterCategory = "Color Filters";
            // The mapping described here, red ← blue, green ← red, blue ← green, is the same as
            // the BlueRedGreen entry above.
            filter.Description = "The filter rotates RGB channels: red channel is replaced with blue, green channel is replaced with red, blue channel is replaced with green.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_ROTATE_CHANNELS_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter RotateChannelsTwice to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_ROTATE_CHANNELS_TWICE;
            filter.FilterCategory = "Color Filters";
            // Applying the single rotation twice gives red ← green, green ← blue, blue ← red,
            // which matches the GreenBlueRed entry above. The text repeats the single-step
            // mapping, so the effect of two steps follows from composing it.
            filter.Description = "The filter rotates RGB channels (twice): red channel is replaced with blue, green channel is replaced with red, blue channel is replaced with green.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_ROTATE_CHANNELS_TWICE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ContrastStretch to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_CONTRAST_STRETCH;
            filter.FilterCategory = "Color Filters";
            // A worked case of the linear stretch described here: intensities spanning 50–150 are
            // spread over 0–255. A value of 100 becomes (100 − 50) × 255 / 100 = 127.5. This entry
            // lists 8BPP and 24BPP only.
            filter.Description = "Contrast stretching (or as it is often called normalization) is a simple image enhancement technique that attempts to improve the contrast in an image by 'stretching' the range of intensity values it contains to span a desired range of values, e.g. the the full range of pixel values that the image type concerned allows. It differs from the more sophisticated histogram equalization in that it can only apply a linear scaling function to the image pixel values.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_CONTRAST_STRETCH_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter HistogramEqualization to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_HISTOGRAM_EQUALIZATION;
            filter.FilterCategory = "Color Filters";
            // Unlike contrast stretch, this entry also lists 32BPP, so it accepts all three tokens
            // used in this method.
            filter.Description = "The filter does histogram equalization increasing local contrast in images. The effect of histogram equalization can be better seen  on images, where pixel values have close contrast values. Through this adjustment, pixels intensities can be better distributed on the histogram. This allows for areas of lower local contrast to gain a higher contrast without affecting the global contrast.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_HISTOGRAM_EQUALIZATION_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter Sepia to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_SEPIA;
            filter.FilterCategory = "Color Filters";
            // Sepia lists 24BPP and 32BPP, the same pair used by most colour entries in this
            // group.
            filter.Description = "The filter makes an image look like an old brown photo.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_SEPIA_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ColorFiltering to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_COLOR_FILTERING;
            filter.FilterCategory = "Color Filters";
            // This is the RGB-range counterpart of the HSL and YCbCr range filters; it has the
            // same keep-or-fill rule with RGB bounds.
            filter.Description = "The filter filters pixels inside/outside of specified RGB color range, it keeps pixels with colors inside/outside of specified range and fills the rest with a fill specified color.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_COLOR_FILTERING_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter EuclideanColorFiltering to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_EUCLIDEANCOLORFILTERING;
            filter.FilterCategory = "Color Filters";
            // A worked case with the defaults here, centre (215, 30, 30) and radius 150: the pixel
            // (200, 30, 30) is 15 away and is kept. The pixel (30, 30, 215) is √(185² + 0 + 185²)
            // ≈ 261.6 away, outside the sphere, and is filled white.
            filter.Description = "The filter filters pixels, which color is inside/outside of RGB sphere with specified center and radius - it keeps pixels with colors inside/outside of the specified sphere and fills the rest with specified color. Default values are: Center Color: is RGB(215, 30, 30). Radius: 150; Fill Color: White. FillOutside: true";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_EUCLIDEANCOLORFILTERING_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter SimplePosterization to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_SIMPLE_POSTERIZATION;
            // "Color Segmentation" is used only by this entry.
            filter.FilterCategory = "Color Segmentation";
            // Worked from the numbers in this text: an interval of 64 splits each plane into 256 /
            // 64 = 4 levels, which gives 4 tones in grayscale and 4³ = 64 colours in colour. An
            // interval of 32 would give 8 tones and 512 colours.
            filter.Description = "The class implements simple http://en.wikipedia.org/wiki/Posterization posterization of an image by splitting each color plane into adjacent areas of the PosterizationInterval specified size. After the process is done, each color plane will contain maximum of 256 PosterizationInterval levels. For example, if grayscale image is posterized with posterization interval equal to 64, then result image will contain maximum of 4 tones. If color image is posterized with the same posterization interval, then it will contain maximum of 4^3=64 colors. The default value for posterizationInterval is 64. See FillingType property to get information about the way how to control color used to fill posterization areas. Posterization is a process in photograph development which converts normal photographs into an image consisting of distinct, but flat, areas of different tones or colors.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_SIMPLE_POSTERIZATION_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter Sobel to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_SOBEL;
            // The four "Edge Detectors" entries all accept only 8BPP and name that same token as
            // the conversion target.
            filter.FilterCategory = "Edge Detectors";
            filter.Description = "The filter searches for object's edges by applying Sobel operator.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.ConvertToThisPixelFormat = "8BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_SOBEL_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter Canny to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_CANNY;
            filter.FilterCategory = "Edge Detectors";
            // The description text is stored exactly as written, including the reference it
            // contains.
            filter.Description = "The filter searches for objects' edges by applying Canny edge detector. The implementation follows http://tutorial.example/can_tut.html Sam Porter's Canny edge detection tutorial.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.ConvertToThisPixelFormat = "8BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_CANNY_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter DifferenceEdgeDetector to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_DIFFERENCE_EDGE_DETECTOR;
            filter.FilterCategory = "Edge Detectors";
            // This entry compares pixels in 4 directions; the next edge entry uses 8.
            filter.Description = "The filter finds objects' edges by calculating maximum difference between pixels in 4 directions around the processing pixel.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.ConvertToThisPixelFormat = "8BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_DIFFERENCE_EDGE_DETECTOR_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter HomogenityEdgeDetector to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_HOMOGENITY_EDGE_DETECTOR;
            filter.FilterCategory = "Edge Detectors";
            // Using 8 neighbours means the diagonal pixels are compared too, not just the
            // horizontal and vertical ones used by the entry above.
            filter.Description = "The filter finds objects' edges by calculating maximum difference of processing pixel with neighboring pixels in 8 direction.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.ConvertToThisPixelFormat = "8BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_HOMOGENITY_EDGE_DETECTOR_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter Threshold to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_THRESHOLD;
            // The "Binarization" group that starts here has ten entries, and each one accepts only
            // 8BPP.
            filter.FilterCategory = "Binarization";
            // Equality counts as white: with threshold 128, a pixel of 128 becomes white and 127
            // becomes black.
            filter.Description = "The filter does image binarization using specified threshold value. All pixels with intensities equal or higher than threshold value are converted to white pixels. All other pixels with intensities below threshold value are converted to black pixels. Since the filter can be applied to 8 bpp the value should be set appropriately to the pixel format. In the case of 8 bpp images the threshold value is in the [0, 255] range.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.ConvertToThisPixelFormat = "8BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_THRESHOLD_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter OrderedDithering to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_ORDERED_DITHERING;
            filter.FilterCategory = "Binarization";
            // The matrix tiles the image in 4 × 4 windows. For example, the pixel in row 1, column
            // 1 of a window is compared with 31, so an intensity of 40 becomes white there, while
            // the same 40 in row 0, column 1, compared with 233, becomes black.
            filter.Description = "Idea of the filter is the same as idea of Threshold filter - change pixel value to white, if its intensity is equal or higher than threshold value, or to black otherwise. But instead of using single threshold value for all pixel, the filter uses matrix of threshold values. Processing image is divided to adjacent windows of matrix size each. For pixels binarization inside of each window, corresponding threshold values are used from specified threshold matrix. Default matrix is byte[4, 4] { {  95, 233, 127, 255 }, { 159,  31, 191,  63 }, { 111, 239,  79, 207 }, { 175,  47, 143,  15 }}";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.ConvertToThisPixelFormat = "8BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_ORDERED_DITHERING_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter BayerDithering to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_BAYER_DITHERING;
            filter.FilterCategory = "Binarization";
            // The 16 thresholds in this matrix are the multiples of 16 from 0 to 240, each used
            // exactly once.
            filter.Description = "The filter represents OrderedDithering filter initialized with the next threshold matrix: byte[4, 4] {{   0, 192,  48, 240 }, { 128,  64, 176, 112 }, {  32, 224,  16, 208 }, { 160,  96, 144,  80 }};";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.ConvertToThisPixelFormat = "8BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_BAYER_DITHERING_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter BurkesDithering to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_BURKES_DITHERING;
            filter.FilterCategory = "Binarization";
            // The coefficients 8 and 4 to the right, and 2, 4, 8, 4, 2 on the row below, add up to
            // 32 across 7 neighbours. Each neighbour gets its coefficient divided by 32 of the
            // error.
            filter.Description = "The filter represents binarization filter, which is based on error diffusion dithering with Burkes coefficients. Error is diffused on 7 neighbor pixels with next coefficients: int[2][] { new int[2] { 8, 4 }, new int[5] { 2, 4, 8, 4, 2 }}";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.ConvertToThisPixelFormat = "8BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_BURKES_DITHERING_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ErrorDiffusionToAdjacentNeighbours to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_ERROR_DIFFUSION_TO_ADJACENT_NEIGHBOURS;
            filter.FilterCategory = "Binarization";
            // Every row after the first has an odd length so that it centres under the current
            // pixel. The default rows {5, 3}, {2, 4, 5, 4, 2} and {2, 3, 2} total 8 + 17 + 7 = 32,
            // and they are the same coefficients the Sierra entry lists.
            filter.Description = "The class does error diffusion to adjacent neighbor pixels using specified set of coefficients. These coefficients are represented by 2 dimensional jugged array, where first array of coefficients is for right-standing pixels, but the rest of arrays are for bottom-standing pixels. All arrays except the first one should have odd number of coefficients. Default coeficients are: coefficients = new int[3][] { new int[2] { 5, 3 }, new int[5] { 2, 4, 5, 4, 2 }, new int[3] { 2, 3, 2 }} );";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.ConvertToThisPixelFormat = "8BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_ERROR_DIFFUSION_TO_ADJACENT_NEIGHBOURS_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter FloydSteinbergDithering to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_FLOYDSTEINBERGDITHERING;
            filter.FilterCategory = "Binarization";
            // The coefficients add up to 7 + 3 + 5 + 1 = 16. An error of 32 gives the right
            // neighbour 14, and the three pixels below get 6, 10 and 2.
            filter.Description = "The filter represents binarization filter, which is based on error diffusion dithering with Floyd-Steinberg coefficients. Error is diffused on 4 neighbor pixels with next coefficients: coefficients = new int[2][] { new int[1] { 7 }, new int[3] { 3, 5, 1 } }";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.ConvertToThisPixelFormat = "8BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_FLOYDSTEINBERGDITHERING_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter JarvisJudiceNinkeDithering to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_JARVIS_JUDICE_NINKE_DITHERING;
            filter.FilterCategory = "Binarization";
            // The coefficients 12 + 17 + 9 add up to 48 across 12 neighbours: 2 to the right and 5
            // on each of the next two rows.
            filter.Description = "The filter represents binarization filter, which is based on error diffusion dithering with Jarvis-Judice-Ninke coefficients. Error is diffused on 12 neighbor pixels with next coefficients: coefficients = new int[3][] { new int[2] { 7, 5 }, new int[5] { 3, 5, 7, 5, 3 }, new int[5] { 1, 3, 5, 3, 1 }}";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.ConvertToThisPixelFormat = "8BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_JARVIS_JUDICE_NINKE_DITHERING_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter SierraDithering to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_SIERRA_DITHERING;
            filter.FilterCategory = "Binarization";
            // The coefficients 8 + 17 + 7 add up to 32 across 10 neighbours: 2 to the right, 5 on
            // the row below and 3 on the row after that.
            filter.Description = "The filter represents binarization filter, which is based on error diffusion dithering with Sierra coefficients. Error is diffused on 10 neighbor pixels with next coefficients: coefficients = new int[3][] { new int[2] { 5, 3 }, new int[5] { 2, 4, 5, 4, 2 }, new int[3] { 2, 3, 2 } }";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.ConvertToThisPixelFormat = "8BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_SIERRA_DITHERING_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter StuckiDithering to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_STUCKI_DITHERING;
            filter.FilterCategory = "Binarization";
            // The coefficients 12 + 18 + 12 add up to 42 across 12 neighbours. The weights are
            // heavier near the pixel than in the Jarvis-Judice-Ninke entry.
            filter.Description = "The filter represents binarization filter, which is based on error diffusion dithering with Stucki coefficients. Error is diffused on 12 neighbor pixels with next coefficients: coefficients = new int[3][] { new int[2] { 8, 4 }, new int[5] { 2, 4, 8, 4, 2 }, new int[5] { 1, 2, 4, 2, 1 } }";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.ConvertToThisPixelFormat = "8BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_STUCKI_DITHERING_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ThresholdWithCarry to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_THRESHOLDWITHCARRY;
            filter.FilterCategory = "Binarization";
            // A trace with threshold 128 and a row of intensities 100, 100, 100, 100: 100 gives
            // black. The sum 200 gives white and the carry drops to −55. Then 45 gives black. Then
            // 145 gives white, carry −110. Every new row starts the sum at 0 again.
            filter.Description = "The filter is similar to Threshold filter in the way, that it also uses threshold value for image binarization. Unlike regular threshold filter, this filter uses cumulative pixel value in comparing with threshold value. If cumulative pixel value is below threshold value, then image pixel becomes black. If cumulative pixel value is equal or higher than threshold value, then image pixel becomes white and cumulative pixel value is decreased by 255. In the beginning of each image line the cumulative value is reset to 0. Default values: Threshold value is 128.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.ConvertToThisPixelFormat = "8BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_THRESHOLDWITHCARRY_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter FlatFieldCorrection to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_FLAT_FIELD_CORRECTION;
            // "Illumination Correction" is used only by this entry.
            filter.FilterCategory = "Illumination Correction";
            // A worked case of src = bgMean × src / bg: with a background mean of 100, a source
            // pixel of 60 over a background pixel of 80 becomes 100 × 60 / 80 = 75.
            filter.Description = "The goal of flat-field correction is to remove artifacts from 2-D images that are caused by variations in the pixel-to-pixel sensitivity of the detector and/or by distortions in the optical path. The filter requires two images for the input - source image, which represents acquisition of some objects (using microscope, for example), and background image, which is taken without any objects presented. The source image is corrected using the formula: src = bgMean * src / bg, where src - source image's pixel value, bg - background image's pixel value, bgMean - mean value of background image. If background image is not provided, then it will be automatically generated on each filter run from source image. The automatically generated background image is produced running Gaussian Blur on the original image with (sigma value is set to 5, kernel size is set to 21). Before blurring the original image is resized to 1/3 of its original size and then the result of blurring is resized back to the original size.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_FLAT_FIELD_CORRECTION_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter BottomHat to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_BOTTOM_HAT;
            // The six "Morphology" entries all list 8BPP and 24BPP and convert to 24BPP.
            filter.FilterCategory = "Morphology";
            filter.Description = "Bottop-hat operator from Mathematical Morphology. Bottom-hat morphological operator subtracts input image from the result of morphological closing on the input image. Applied to binary image, the filter allows to get all object parts, which were added by closing filter, but were not removed after that due to formed connections/fillings.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_BOTTOM_HAT_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ClosingFilter to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_CLOSING_FILTER;
            filter.FilterCategory = "Morphology";
            // Closing applies dilatation first and erosion second. The Opening entry below uses
            // the reverse order, and BottomHat above is built from this closing.
            filter.Description = "Closing operator from Mathematical Morphology. Closing morphology operator equals to dilatation followed by erosion. Applied to binary image, the filter may be used connect or fill objects. Since dilatation is used first, it may connect/fill object areas. Then erosion restores objects. But since dilatation may connect something before, erosion may not remove after that because of the formed connection.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_CLOSING_FILTER_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter Dilatation to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_DILATATION;
            filter.FilterCategory = "Morphology";
            // With the default 3 × 3 structuring element of ones, each output pixel takes the
            // maximum of its 9 neighbourhood values. A single 255 among zeros therefore grows to a
            // 3 × 3 white block.
            filter.Description = "Dilatation operator from Mathematical Morphology. The filter assigns maximum value of surrounding pixels to each pixel of the result image. Surrounding pixels, which should be processed, are specified by structuring element: 1 - to process the neighbor, -1 - to skip it. The filter especially useful for binary image processing, where it allows to grow separate objects or join objects. For processing image with 3x3 structuring element, there are different optimizations available, like Dilatation3x3 and BinaryDilatation3x3. Default values: Structuring element: private short[,] se = new short[3, 3] { { 1, 1, 1 }, { 1, 1, 1 }, { 1, 1, 1 } }; private int size = 3.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_DILATATION_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter Erosion to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_ERROSION;
            filter.FilterCategory = "Morphology";
            // This is the opposite of dilatation: the minimum of the 9 values is taken. A lone 255
            // pixel surrounded by zeros becomes 0, which is how isolated noise pixels disappear.
            filter.Description = "Erosion operator from Mathematical Morphology. The filter assigns minimum value of surrounding pixels to each pixel of the result image. Surrounding pixels, which should be processed, are specified by structuring element: 1 - to process the neighbor, -1 - to skip it. The filter especially useful for binary image processing, where it removes pixels, which are not surrounded by specified amount of neighbors. It gives ability to remove noisy pixels (stand-alone pixels) or shrink objects. For processing image with 3x3 structuring element, there are different optimizations available, like Erosion3x3 and BinaryErosion3x3. Default values: Structuring element private short[,] se = new short[3, 3] { { 1, 1, 1 }, { 1, 1, 1 }, { 1, 1, 1 } }; private int size = 3.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_ERROSION_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter Opening to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_OPENING;
            filter.FilterCategory = "Morphology";
            // Opening applies erosion first and dilatation second. TopHat below subtracts this
            // result from the input.
            filter.Description = "Opening operator from Mathematical Morphology. Opening morphology operator equals to erosion followed by dilatation. Applied to binary image, the filter may be used for removing small object keeping big objects unchanged. Since erosion is used first, it removes all small objects. Then dilatation restores big objects, which were not removed by erosion. Default values: 3x3 structuring element with all elements equal to 1.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_OPENING_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter TopHat to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_TOPHAT_FILTER;
            filter.FilterCategory = "Morphology";
            // TopHat is input minus opening, while BottomHat above is closing minus input.
            // Together they pick out what opening removes and what closing adds.
            filter.Description = "Top-hat operator from Mathematical Morphology. Top-hat morphological operator subtracts result of morphological opening on the input image from the input image itself. Applied to binary image, the filter allows to get all those object (their parts) which were removed by opening filter, but never restored.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_TOPHAT_FILTER_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter AdditiveNoise to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_ADDITIVE_NOISE;
            // The two "Noise Generation" entries both accept 8BPP and 24BPP. Only the
            // salt-and-pepper entry adds 32BPP.
            filter.FilterCategory = "Noise Generation";
            // The default random range of −50 to +50 means each pixel moves by at most 50 in
            // either direction before any limits the filter applies.
            filter.Description = "Additive noise filter. The filter adds random value to each pixel of the source image. The distribution of random values can be specified by random generator. Default values for random generator are -50, +50.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_ADDITIVE_NOISE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter SaltAndPepperNoise to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_SALT_AND_PEPPER_NOISE;
            filter.FilterCategory = "Noise Generation";
            // This entry lists all three tokens, unlike additive noise just above, which leaves
            // out 32BPP.
            filter.Description = "Salt and pepper noise. The filter adds random salt and pepper noise - sets maximum or minimum values to randomly selected pixels. The default value of noise amount is 10.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_SALT_AND_PEPPER_NOISE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ExtractNormalizedRGBChannelRed to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_RED;
            filter.FilterCategory = "Normalized RGB";
            // A worked case of the formula in this text: RGB (100, 50, 50) has a sum of 200, so r
            // = 0.5, g = 0.25 and b = 0.25. The three normalized values of a pixel always add up
            // to 1.
            filter.Description = "Extract normalized RGB channel (red) from color image. Extracts specified normalized RGB channel of color image and returns it as grayscale image. Normalized RGB color space is defined as: r = R / (R + G + B ), g = G / (R + G + B ), b = B / (R + G + B ), where R,G and B are components of RGB color space and r,g and b are components of normalized RGB color space.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_RED_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ExtractNormalizedRGBChannelGreen to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_GREEN;
            filter.FilterCategory = "Normalized RGB";
            // This is the green counterpart; the text differs from the red entry only in the
            // bracketed channel name.
            filter.Description = "Extract normalized RGB channel (green) from color image. Extracts specified normalized RGB channel of color image and returns it as grayscale image. Normalized RGB color space is defined as: r = R / (R + G + B ), g = G / (R + G + B ), b = B / (R + G + B ), where R,G and B are components of RGB color space and r,g and b are components of normalized RGB color space.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_GREEN_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ExtractNormalizedRGBChannelBlue to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_BLUE;
            filter.FilterCategory = "Normalized RGB";
            // This is the blue counterpart; category and formats match the other two "Normalized
            // RGB" entries.
            filter.Description = "Extract normalized RGB channel (blue) from color image. Extracts specified normalized RGB channel of color image and returns it as grayscale image. Normalized RGB color space is defined as: r = R / (R + G + B ), g = G / (R + G + B ), b = B / (R + G + B ), where R,G and B are components of RGB color space and r,g and b are components of normalized RGB color space.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_BLUE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter BlobsFiltering to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_BLOBS_FILTERING;
            // "Other" is the largest category here, with 17 entries from this one to Texturer,
            // covering blobs, canvas, mirroring, artistic and texture filters.
            filter.FilterCategory = "Other";
            // The defaults limit blobs to at most 70 × 70 pixels. Non-black pixels are treated as
            // object and black as background, so image polarity matters.
            filter.Description = "The filter performs filtering of blobs by their size in the specified source image - all blobs, which are smaller or bigger then specified limits, are removed from the image. The image processing filter treats all none black pixels as objects' pixels and all black pixel as background. Default values are: CoupledSizeFiltering = true; MinWidth = 0; MinHeight = 0;MaxWidth = 70; MaxHeight = 70;";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_BLOBS_FILTERING_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ExtractBiggestBlob to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_EXTRACT_BIGGEST_BLOB;
            filter.FilterCategory = "Other";
            // This entry accepts all three tokens, like the blob filter above.
            filter.Description = "Extract the biggest blob from image. The filter locates the biggest blob in the source image and extracts it. The filter also can use the source image for the biggest blob's location only, but extract it from another image, which is set using OriginalImage property. The original image usually is the source of the processed image. ";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_EXTRACT_BIGGEST_BLOB_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter CanvasCrop to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_CANVAS_CROP;
            filter.FilterCategory = "Other";
            // A worked case of the default rectangle on a 400 × 300 image: x = 100, y = 75, width
            // 200, height 150. Everything outside that centred half-size area is filled white.
            filter.Description = "The filter fills areas outside of specified region using the specified color. Default fill color is White. Default rectangle is x = image.width/4, y = image.height/4; rectangle.width = image.width/2, rectangle.height = image.height/2.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_CANVAS_CROP_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter CanvasFill to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_CANVAS_FILL;
            filter.FilterCategory = "Other";
            // This entry uses the same default rectangle as the crop entry above, but it fills the
            // inside instead of the outside.
            filter.Description = "The filter fills areas inside of specified region using the specified color. Default fill color is White. Default fill rectangle is x = image.width/4, y = image.height/4; rectangle.width = image.width/2, rectangle.height = image.height/2";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_CANVAS_FILL_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter CanvasMove to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_CANVAS_MOVE;
            filter.FilterCategory = "Other";
            // The default move of −50, −50 shifts the content 50 pixels left and 50 up, and the
            // uncovered strip on the right and bottom is filled white.
            filter.Description = "The filter moves canvas to the specified area filling unused empty areas with specified color. Default fill color is White. Default move point is -50, -50.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_CANVAS_MOVE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ConnectedComponentsLabeling to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_CONNECTED_COMPONENTS_LABELING;
            filter.FilterCategory = "Other";
            // Like the blob filter, this entry treats non-black pixels as object pixels, so the
            // input needs a black background for separate objects to receive separate colours.
            filter.Description = "The filter performs labeling of objects in the source image. It colors each separate object using different color. The image processing filter treats all none black pixels as objects' pixels and all black pixel as background.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_CONNECTED_COMPONENTS_LABELING_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter CornersMarker to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_CORNERS_MARKER;
            filter.FilterCategory = "Other";
            // This entry lists 8BPP and 24BPP only. The corner detector and marker colour named in
            // the text are defaults, not settings held by this entry.
            filter.Description = "The filter highlights corners of objects on the image using provided corners detection algorithm. Default values are : corners detection algorithm: SusanCornersDetector and fill color is red.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_CORNERS_MARKER_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter Jitter to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_JITTER;
            filter.FilterCategory = "Other";
            // A radius of 4 lets a pixel land up to 4 positions away on each axis, a 9 × 9 window
            // around it.
            filter.Description = "The filter moves each pixel of a source image in random directions within a window of specified radius. Default radius is 4.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_JITTER_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter MirrorX to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_MIRROR_X;
            filter.FilterCategory = "Other";
            // The three mirror entries share this text up to the final sentence naming the axis,
            // and each lists 8BPP and 24BPP.
            filter.Description = "The filter mirrors image around X and/or Y axis (horizontal and vertical mirroring). In this case its the X axis.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_MIRROR_X_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter MirrorY to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_MIRROR_Y;
            filter.FilterCategory = "Other";
            // This is the Y-axis variant; apart from that last sentence, it matches the X entry.
            filter.Description = "The filter mirrors image around X and/or Y axis (horizontal and vertical mirroring). In this case its the Y axis.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_MIRROR_Y_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter MirrorXY to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_MIRROR_X_Y;
            filter.FilterCategory = "Other";
            // Mirroring on both axes gives the same picture as a 180° turn.
            filter.Description = "The filter mirrors image around X and/or Y axis (horizontal and vertical mirroring). In this case its the X and Y axis.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_MIRROR_X_Y_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter OilPainting to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_OIL_PAINTING;
            filter.FilterCategory = "Other";
            // A brush size of 5 means a 5 × 5 window of 25 pixels, and the centre pixel takes the
            // value of the most frequent intensity among them.
            filter.Description = "Processing source image the filter changes each pixels' value to the value of pixel with the most frequent intensity within window of the specified size. Going through the window the filter finds which intensity of pixels is the most frequent. Then it updates value of the pixel in the center of the window to the value with the most frequent intensity. The update procedure creates the effect of oil painting. Default brush size is 5.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_OIL_PAINTING_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter Pixellate to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_PIXELLATE;
            filter.FilterCategory = "Other";
            // With the default 8 × 8 cells, a 640 × 480 image is filled as 80 × 60 blocks, each
            // painted in its own mean colour.
            filter.Description = "The filter processes an image creating the effect of an image with larger pixels - pixellated image. The effect is achieved by filling image's rectangles of the specified size by the color, which is mean color value for the corresponding rectangle. The size of rectangles to process is set by PixelWidth and PixelHeight. Default values are: PixelWidth = 8; PixelHeight = 8.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_PIXELLATE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter SimpleSkeletonization to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_SIMPLE_SKELETONIZATION;
            filter.FilterCategory = "Other";
            // This is the only "Other" entry whose only accepted token is 8BPP, and it names 8BPP
            // as its conversion target.
            filter.Description = "The filter builds simple objects' skeletons by thinning them until they have one pixel wide 'bones' horizontally and vertically. The filter uses Background and Foreground colors to distinguish between object and background. The default value is Black for background and the White for forground.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.ConvertToThisPixelFormat = "8BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_SIMPLE_SKELETONIZATION_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter TexturedFilter to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_TEXTURED_FILTER;
            filter.FilterCategory = "Other";
            // This is the only "Other" entry that lists just 24BPP.
            filter.Description = "The filter is similar to TexturedMerge filter in its nature, but instead of working with source image and overly, it uses provided filters to create images to merge (see Filter1 Filter2) properties. In addition, it uses a bit more complex formula for calculation of destination pixel's value, which gives greater amount of flexibility: dst = FilterLeve * ( src1 * textureValue + src2 * ( 1.0 - textureValue ) ) + PreserveLevel * src2, where src1 is value of pixel from the image produced by Filter1, src2 is value of pixel from the image produced by Filter2, dst is value of pixel in a destination image and textureValue is corresponding value from provided texture (see TextureGenerator or Texture. It is possible to set Filter2 to null. In this case original source image will be used instead of result produced by the second filter. Default values for this one are: CloudsTexture and HueModified(50).";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_TEXTURED_FILTER_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter TexturedMerge to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_TEXTURED_MERGE;
            filter.FilterCategory = "Other";
            // A worked case of dst = src × textureValue + ovr × (1 − textureValue): src 200, ovr
            // 100 and texture 0.25 give 50 + 75 = 125.
            filter.Description = "The filter is similar to Morph filter in its idea, but instead of using single value for balancing amount of source's and overlay's image values (see Morph.SourcePercent), the filter uses texture, which determines the amount to take from source image and overlay image. The filter uses specified texture to adjust values using the next formula: dst = src * textureValue + ovr * ( 1.0 - textureValue ), where src is value of pixel in a source image, ovr is value of pixel in overlay image, dst is value of pixel in a destination image and textureValue is corresponding value from provided texture (see TextureGenerator or Texture).";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_TEXTURED_MERGE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter Texturer to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_TEXTURER;
            filter.FilterCategory = "Other";
            // A worked case with the defaults here, PreserveLevel 0.7 and FilterLevel 0.3: src 200
            // at texture value 0.5 gives 200 × 0.7 + 200 × 0.3 × 0.5 = 170.
            filter.Description = "Adjust pixels’ color values using factors from the given texture. In conjunction with different type of texture generators, the filter may produce different type of interesting effects. The filter uses specified texture to adjust values using the next formula: dst = src * PreserveLevel + src * FilterLevel * textureValue, where src is value of pixel in a source image, dst is value of pixel in a destination image and textureValue is corresponding value from provided texture (see TextureGenerator or Texture). Using PreserveLevel and FilterLevel values it is possible to control the portion of source data affected by texture. In most cases the PreserveLevel and FilterLevel properties are set in such way, that PreserveLevel + FilterLevel = 1. But there is no limitations actually for those values, so their sum may be as greater, as lower than 1 in order create different type of effects. Default values are: Texture: TextileTexture, FilterLevel: 0.3, PreserverLevel: 0.7";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_TEXTURER_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter AdaptiveSmoothing to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_ADAPTIVE_SMOOTHING;
            // The three "Smoothing" entries all list 8BPP and 24BPP and convert to 24BPP.
            filter.FilterCategory = "Smoothing";
            // With the default factor of 3, the weight exp(−(Gx² + Gy²) / 18) falls quickly across
            // strong gradients. A neighbour with Gx = 6 and Gy = 0 gets weight e⁻² ≈ 0.135, so
            // pixels across an edge count little in the average.
            filter.Description = "Adaptive Smoothing - noise removal with edges preserving. The filter is aimed to perform image smoothing, but keeping sharp edges. This makes it applicable to additive noise removal and smoothing objects' interiors, but not applicable for spikes (salt and pepper noise) removal. The next calculations are done for each pixel:weights are calculate for 9 pixels - pixel itself and 8 neighbors: w(x, y) = exp( -1 * (Gx^2 + Gy^2) / (2 * factor^2) ), Gx(x, y) = (I(x + 1, y) - I(x - 1, y)) / 2, Gy(x, y) = (I(x, y + 1) - I(x, y - 1)) / 2 where factor is a configurable value determining smoothing's quality;sum of 9 weights is calclated (weightTotal); sum of 9 weighted pixel values is calculatd (total); destination pixel is calculated as total / weightTotal. Description of the filter was found in 'An Edge Detection Technique Using the Facet Model and Parameterized Relaxation Labeling' by Ioannis Matalas, Student Member, IEEE, Ralph Benjamin, and Richard Kitney. Default values: Factor = 3.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_ADAPTIVE_SMOOTHING_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ConservativeSmoothing to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_CONSERVATIVE_SMOOTHING;
            filter.FilterCategory = "Smoothing";
            // A worked case for a 3 × 3 kernel: if the 8 neighbours range from 10 to 90 and the
            // centre is 5, the centre is below all of them and becomes 10. A centre of 50 lies
            // within their range and is kept.
            filter.Description = "The filter implements conservative smoothing, which is a noise reduction technique that derives its name from the fact that it employs a simple, fast filtering algorithm that sacrifices noise suppression power in order to preserve the high spatial frequency detail (e.g. sharp edges) in an image. It is explicitly designed to remove noise spikes - isolated pixels of exceptionally low or high pixel intensity (salt and pepper noise). If the filter finds a pixel which has minimum/maximum value compared to its surrounding pixel, then its value is replaced by minimum/maximum value of those surrounding pixel. For example, lets suppose the filter uses kernel size of 3x3, which means each pixel has 8 surrounding pixel. If pixel's value is smaller than any value of surrounding pixels, then the value of the pixel is replaced by minimum value of those surrounding pixels. Default values for the size of pixel's square used for smoothing is 3";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_CONSERVATIVE_SMOOTHING_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter Median to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_MEDIAN;
            filter.FilterCategory = "Smoothing";
            // For a 3 × 3 neighbourhood, the 9 values are sorted and the 5th one is taken. For
            // example, 10, 12, 13, 14, 15, 16, 18, 20 and 250 give 15, so the outlier 250 has no
            // effect.
            filter.Description = "The median filter is normally used to reduce noise in an image, somewhat like the mean filter. However, it often does a better job than the mean filter of preserving useful detail in the image. Each pixel of the original source image is replaced with the median of neighboring pixel values. The median is calculated by first sorting all the pixel values from the surrounding neighborhood into numerical order and then replacing the pixel being considered with the middle pixel value.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_MEDIAN_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter Crop to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_CROP;
            // The ten "Transform" entries that start here crop, warp, resize, rotate and shrink
            // the image.
            filter.FilterCategory = "Transform";
            // This entry uses the same default rectangle as the canvas entries. On a 400 × 300
            // image the result is a new 200 × 150 image taken from (100, 75).
            filter.Description = "The filter crops an image providing a new image, which contains only the specified rectangle of the original image. Default rectangle is x = image.width/4, y = image.height/4; rectangle.width = image.width/2, rectangle.height = image.height/2.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_CROP_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter QuadrilateralTransformationBilinear to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_QUADRILATERALTRANSFORMATIONBILINEAR;
            filter.FilterCategory = "Transform";
            // The default corners are set one pixel in from each edge, and the output keeps the
            // input width and height, so the default changes the geometry only slightly.
            filter.Description = "The class implements quadrilateral transformation algorithm, which extracts any quadrilateral from the specified source image and puts it into rectangular destination image. The class uses bilinear interpolation for pixels of destination image. Default values are: Corners: IntPoint(1, 1), IntPoint(image.Width - 1, 1), IntPoint(image.Width - 1, image.Height - 1), IntPoint(1, image.Height - 1). Output image has Width = image.width and Height = image.height.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_QUADRILATERALTRANSFORMATIONBILINEAR_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter QuadrilateralTransformationNearestNeighbor to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_QUADRILATERALTRANSFORMATIONNEARESTNEIGHBOR;
            filter.FilterCategory = "Transform";
            // This entry uses the same corners and output size as the bilinear entry. Only the
            // interpolation method in the text differs.
            filter.Description = "The class implements quadrilateral transformation algorithm, which extracts any quadrilateral from the specified source image and puts it into rectangular destination image. The class does not perform any interpolation for pixels of destination image - nearest neighbor pixels from the source image is taken. Default values are: Corners: IntPoint(1, 1), IntPoint(image.Width - 1, 1), IntPoint(image.Width - 1, image.Height - 1), IntPoint(1, image.Height - 1). Output image has Width = image.width and Height = image.height.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_QUADRILATERALTRANSFORMATIONNEARESTNEIGHBOR_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ResizeBicubic to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_RESIZEBICUBIC;
            filter.FilterCategory = "Transform";
            // The default size adds a quarter to each side: a 400 × 300 image becomes 500 × 375.
            // This bicubic entry lists 8BPP and 24BPP, while the bilinear and nearest-neighbour
            // resize entries also list 32BPP.
            filter.Description = "The class implements image resizing filter using bicubic interpolation algorithm. Default values: image is resized to: New Width = image.width + image.width/4; New Height = image.height + image.height/4";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_RESIZEBICUBIC_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ResizeBilinear to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_RESIZEBILINEAR;
            filter.FilterCategory = "Transform";
            // This entry uses the same default size as bicubic and also accepts 32BPP.
            filter.Description = "The class implements image resizing filter using bilinear interpolation algorithm. Default values: image is resized to: New Width = image.width + image.width/4; New Height = image.height + image.height/4";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_RESIZEBILINEAR_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter ResizeNearestNeighbor to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_RESIZENEARESTNEIGHBOR;
            filter.FilterCategory = "Transform";
            // Same defaults and formats as the bilinear resize; no interpolation is used, per the
            // text.
            filter.Description = "The class implements image resizing filter using nearest neighbor algorithm, which does not assume any interpolation. Default values: image is resized to: New Width = image.width + image.width/4; New Height = image.height + image.height/4";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_RESIZENEARESTNEIGHBOR_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter RotateBicubic to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_ROTATEBICUBIC;
            filter.FilterCategory = "Transform";
            // The default is 10° counter-clockwise with the original size kept, so the corners
            // that turn out of frame are lost and the uncovered corners are filled white.
            filter.Description = "The class implements image rotation filter using bicubic interpolation algorithm. Rotation is performed in counterclockwise direction. Default values are: angle: 10 degrees; keep original image size: true; Fill Color: White.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_ROTATEBICUBIC_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter RotateBilinear to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_ROTATEBILINEAR;
            filter.FilterCategory = "Transform";
            // This entry uses the same defaults as the bicubic rotation. Its text does not mention
            // the direction, unlike the two other rotation entries.
            filter.Description = "The class implements image rotation filter using bilinear interpolation algorithm. Default values are: angle: 10 degrees; keep original image size: true; Fill Color: White.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_ROTATEBILINEAR_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter RotateNearestNeighbor to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_ROTATENEARESTNEIGHBOR;
            filter.FilterCategory = "Transform";
            // The three rotation entries all list 8BPP and 24BPP only and convert to 24BPP.
            filter.Description = "The class implements image rotation filter using nearest neighbor algorithm, which does not assume any interpolation. Note: Rotation is performed in counterclockwise direction. Default values are: angle: 10 degrees; keep original image size: true; Fill Color: White.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_ROTATENEARESTNEIGHBOR_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter Shrink to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_SHRINK;
            filter.FilterCategory = "Transform";
            // With the default black remove colour, black rows and columns along the edges are cut
            // away, so the output can be smaller than the input.
            filter.Description = "Removes pixels with specified color from image boundaries making the image smaller in size. Default remove color is Black.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_SHRINK_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter YCbCrExtractChannel_CR to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_CR;
            // The five "YCbCr Filters" entries all accept 24BPP and 32BPP.
            filter.FilterCategory = "YCbCr Filters";
            // The three extraction entries differ only in the channel index named at the end of
            // the text and in name and GUID.
            filter.Description = "The filter extracts specified YCbCr channel of color image and returns it in the form of grayscale image. Default value YCbCr.CrIndex";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_CR_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter YCbCrExtractChannel_CB to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_CB;
            filter.FilterCategory = "YCbCr Filters";
            // This is the Cb counterpart of the Cr entry above.
            filter.Description = "The filter extracts specified YCbCr channel of color image and returns it in the form of grayscale image. Default value YCbCr.CbIndex";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_CB_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter YCbCrExtractChannel_Y to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_Y;
            filter.FilterCategory = "YCbCr Filters";
            // This is the Y counterpart; Y is the luma channel of YCbCr.
            filter.Description = "The filter extracts specified YCbCr channel of color image and returns it in the form of grayscale image. Default value YCbCr.YIndex";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_YCBCREXTRACT_CHANNEL_Y_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter YCbCrFiltering to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_YCBCR_FILTERING;
            filter.FilterCategory = "YCbCr Filters";
            // The defaults keep Cb in [−0.2, 0] and Cr in [0.26, 0.5], a band of low
            // blue-difference and high red-difference, and fill everything else white.
            filter.Description = "The filter operates in YCbCr color space and filters pixels, which color is inside/outside of the specified YCbCr range - it keeps pixels with colors inside/outside of the specified range and fills the rest with specified color. Default values are: Cb DoubleRange = -0.2, 0;Cr DoubleRange = 0.26, 0.5; Fill color is White";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_YCBCR_FILTERING_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter YCbCrLinear to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_YCBCR_LINEAR;
            filter.FilterCategory = "YCbCr Filters";
            // The defaults stretch input Cb [−0.276, 0.163] and Cr [−0.202, 0.500] to the output
            // ranges, which this text does not list.
            filter.Description = "The filter operates in YCbCr color space and provides with the facility of linear correction of its channels - mapping specified channels' input ranges to specified output ranges. Default values are: InCb DoubleRange = -0.276, 0.163; InCr DoubleRange = -0.202, 0.500";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_YCBCR_LINEAR_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter IterativeThreshold to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_ITERATIVE_THRESHOLD;
            // The three "Adaptive Binarization" entries choose their own threshold, and each one
            // accepts only 8BPP.
            filter.FilterCategory = "Adaptive Binarization";
            // A worked round: starting at 128, a background mean of 60 and an object mean of 200
            // give (60 + 200) / 2 = 130. |128 − 130| = 2 is not below the default minError of 2,
            // so another round follows. The text mentions 16 bpp, but this entry lists only 8BPP.
            filter.Description = "The algorithm works in the following way: select any start threshold; compute average value of Background (µB) and Object (µO) values: 1) all pixels with a value that is below threshold, belong to the Background values; 2) all pixels greater or equal threshold, belong to the Object values. calculate new thresghold: (µB + µO) / 2; if |oldThreshold - newThreshold| is less than a given manimum allowed error, then stop iteration process and create the binary image with the new threshold. For additional information see Digital Image Processing, Gonzalez/Woods. Ch.10 page:599. Note:Since the filter can be applied as to 8 bpp and to 16 bpp images, the initial value of ThresholdValue property should be set appropriately to the pixel format. In the case of 8 bpp images the threshold value is in the [0, 255] range, but in the case of 16 bpp images the threshold value is in the [0, 65535] range. Default values are: minError = 2; ThresholdPercent = 50%";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.ConvertToThisPixelFormat = "8BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_ITERATIVE_THRESHOLD_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter OtsuThreshold to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_OTSU_THRESHOLD;
            filter.FilterCategory = "Adaptive Binarization";
            // Otsu's method picks the threshold from the grey-level histogram alone and needs no
            // starting value, unlike the iterative entry above.
            filter.Description = "The class implements Otsu thresholding, which is described in N. Otsu, 'A threshold selection method from gray-level histograms', IEEE Trans. Systems, Man and Cybernetics 9(1), pp. 62–66, 1979. This implementation instead of minimizing the weighted within-class variance does maximization of between-class variance, what gives the same result.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.ConvertToThisPixelFormat = "8BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_OTSU_THRESHOLD_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter SISThreshold to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_SIS_THRESHOLD;
            filter.FilterCategory = "Adaptive Binarization";
            // A worked case of total / weightTotal: two pixels with values 50 and 150 and weights
            // 10 and 30 give (500 + 4500) / 40 = 125.
            filter.Description = "The filter performs image thresholding calculating threshold automatically using simple image statistics method. For each pixel: two gradients are calculated - ex = |I(x + 1, y) - I(x - 1, y)| and |I(x, y + 1) - I(x, y - 1)|; weight is calculated as maximum of two gradients;sum of weights is updated (weightTotal += weight); sum of weighted pixel values is updated (total += weight * I(x, y)). The result threshold is calculated as sum of weighted pixel values divided by sum of weight.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.ConvertToThisPixelFormat = "8BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_SIS_THRESHOLD_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter Convolution to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_CONVOLUTION;
            // The seven "Convolution" entries all list 8BPP and 24BPP and convert to 24BPP.
            filter.FilterCategory = "Convolution";
            // The default kernel sums to −2 − 1 + 0 − 1 + 1 + 1 + 0 + 1 + 2 = 1. With divisor 1
            // and threshold 0, a flat area keeps its value, and only slopes running from top-left
            // to bottom-right change.
            filter.Description = "The filter implements convolution operator, which calculates each pixel of the result image as weighted sum of the correspond pixel and its neighbors in the source image. The weights are set by convolution kernel. The weighted sum is divided by Divisor before putting it into result image and also may be thresholded using Threshold value.  Convolution is a simple mathematical operation which is fundamental to many common image processing filters. Depending on the type of provided kernel, the filter may produce different results, like blur image, sharpen it, find edges, etc. Default values: kernel = { { -2, -1,  0 }, { -1,  1,  1 }, {  0,  1,  2 } }; divisor = 1; threshold to add to weighted sum = 0; use dynamic divisor for edges = true;";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_CONVOLUTION_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter Blur to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_BLUR;
            filter.FilterCategory = "Convolution";
            // This 5 × 5 kernel sums to 9 + 17 + 22 + 17 + 9 = 74. Dividing the weighted sum by
            // that total leaves a flat area of 100 at 100.
            filter.Description = "The filter performs convolution filter using the blur kernel: new int[,] { { 1, 2, 3, 2, 1 }, { 2, 4, 5, 4, 2 }, { 3, 5, 6, 5, 3 }, { 2, 4, 5, 4, 2 }, { 1, 2, 3, 2, 1 } } ";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_BLUR_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter Edges to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_EDGES;
            filter.FilterCategory = "Convolution";
            // This kernel sums to 0, so a flat area becomes 0 and only intensity changes remain,
            // which is why the result shows edges.
            filter.Description = "The filter performs convolution filter using the edges kernel: new int[,] { {  0, -1,  0 }, { -1,  4, -1 }, {  0, -1,  0 } }";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_EDGES_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter GaussianBlur to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_GAUSSIAN_BLUR;
            filter.FilterCategory = "Convolution";
            // A kernel size of 11 means 121 weights. Sigma 4.0 spreads them widely enough that the
            // edge weights are not close to zero.
            filter.Description = "The filter performs convolution filter using the kernel, which is calculate with the help of Kernel2D(Int32) method and then converted to integer kernel by dividing all elements by the element with the smallest value. Using the kernel the convolution filter is known as Gaussian blur. Using Sigma property it is possible to configure sigma value of Gaussian function. Default values: kernel size = 11; Gaussia sigma = 4.0.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_GAUSSIAN_BLUR_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter SharpenMean to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            // Name and GUID use the MEAN constants, although the region label says SharpenMean.
            // The kernel of nine ones averages the pixel with its 8 neighbours.
            filter.Name = AppDefs.FILTER_NAME_MEAN;
            filter.FilterCategory = "Convolution";
            filter.Description = "The filter performs each pixel value's averaging with its 8 neighbors, which is convolution filter using the mean kernel: new int[,] { { 1, 1, 1 }, { 1, 1, 1 }, { 1, 1, 1 } }";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_MEAN_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter Sharpen to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_SHARPEN;
            filter.FilterCategory = "Convolution";
            // The kernel sums to 5 − 4 = 1. A centre of 100 with four neighbours of 80 gives 500 −
            // 320 = 180, so the difference from the neighbours is exaggerated.
            filter.Description = "The filter performs convolution filter using the sharpen kernel: new int[,] { {  0, -1,  0 }, { -1,  5, -1 }, {  0, -1,  0 } }";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_SHARPEN_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter SharpenAdvanced to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            // Name and GUID use the GAUSSIAN_SHARPEN constants, while the region label says
            // SharpenAdvanced.
            filter.Name = AppDefs.FILTER_NAME_GAUSSIAN_SHARPEN;
            filter.FilterCategory = "Convolution";
            // A worked case of 2 × sum − centralElement: for an integer kernel that sums to 10
            // with a centre of 4, the new centre is 16 and the other elements add up to −6. The
            // sharpened kernel still sums to 10, so flat areas keep their level.
            filter.Description = "The filter performs convolution filter using the kernel, which is calculate with the help of Kernel2D(Int32) method and then converted to integer sharpening kernel. First of all the integer kernel is calculated from Kernel2D(Int32) by dividing all elements by the element with the smallest value. Then the integer kernel is converted to sharpen kernel by negating all kernel's elements (multiplying with -1), but the central kernel's element is calculated as 2 * sum - centralElement, where sum is the sum off elements in the integer kernel before negating. Default values are: kernel size = 11; Gaussia sigma = 4.0;";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_GAUSSIAN_SHARPEN_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter TextWaterMarkImage to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_TEXT_WATERMARK_IMAGE;
            // The five "Image Enhancements" entries from here on each accept only 24BPP.
            filter.FilterCategory = "Image Enhancements";
            // The alignment and colour values listed are the watermark defaults. Only the
            // description, formats and identifiers are stored on this entry.
            filter.Description = "Applies a watermark text on the image. Default values are: AutomaticTextSize = true; BackGroundColor = Color.White; Halign = WaterMarkFilter.HAlign.Bottom; Valign = WaterMarkFilter.VAlign.Center; CaptionColor = Color.Blue; CaptionAlpha = 100;";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_TEXT_WATERMARK_IMAGE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter FishEye to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_FISH_EYE;
            filter.FilterCategory = "Image Enhancements";
            // The single default strength of 0.05 is the only setting this text gives for the
            // effect.
            filter.Description = "Applies 'FishEye' effect on the image. Default value is 0.05";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_FISH_EYE_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter BoxFilter to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_BOX_FILTER;
            filter.FilterCategory = "Image Enhancements";
            // BoxDepth 20, along with the start and end colours, are the text's defaults for the
            // frame drawn around the image.
            filter.Description = "Puts the image inside a box. Default values are: BackGroundColor (this is the FillColor) = Color.White; BoxDepth = 20; BoxEndColor = Color.FloralWhite; BoxStartColor = Color.Gray;";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_BOX_FILTER_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter PolaroidFrame to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_POLAROID_FRAME;
            filter.FilterCategory = "Image Enhancements";
            filter.Description = "";
            filter.SupportedPixelFormats = new List<string>();
            // This entry accepts only 24BPP, like the other entries in this category.
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_POLAROID_FRAME_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter RoundedCorners to system filters list
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_ROUNDED_CORNERS;
            filter.FilterCategory = "Image Enhancements";
            // A radius of 50 rounds each corner along a 50-pixel arc, and the area cut off is
            // filled white.
            filter.Description = "Applies the 'Round Corner' effect on the image.  Default values are: BackgroundColor = White; Radius = 50;";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("24BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_ROUNDED_CORNERS_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
        #endregion

        #region Add system filter NoAction to system filters list
            // Appends the RoundedCorners entry built just above; NoAction is the next entry built.
            _systemFilters.Add(filter);
            filter = new AppSystemFilter();
            filter.Name = AppDefs.FILTER_NAME_NO_ACTION;
            filter.FilterCategory = "Other Functionality";
            // This entry accepts all three tokens, so the image passes through it unchanged in any
            // of the listed formats.
            filter.Description = "The filter can be used to add the image to a new 'Filter Preview' tab so you can start filtering the image unchanged. You can also use it to duplicate an image inside the same tab.";
            filter.SupportedPixelFormats = new List<string>();
            filter.SupportedPixelFormats.Add("8BPP");
            filter.SupportedPixelFormats.Add("24BPP");
            filter.SupportedPixelFormats.Add("32BPP");
            filter.ConvertToThisPixelFormat = "24BPP";
            filter.FilterGuid = AppDefs.FILTER_NAME_NO_ACTION_GUID;
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            // This is the only Add in this region that stores the region's own entry. No block
            // follows to append the last filter built, so without this Add it would never reach
            // the list.
            _systemFilters.Add(filter);
        #endregion

        }//eof CreateAndAddSystemFiltersToList()
    } //eof class
} //eof namespace
