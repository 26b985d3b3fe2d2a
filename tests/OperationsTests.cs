/*
 * Exercises AppFilterOperations beyond the built-in catalogue: user presets that wrap a system
 * filter with their own definition string, plugin filters loaded from a DLL, the trial size limit,
 * GUID lookup across the shared context lists, and the pixel-format and quick helpers. Most tests
 * build a filter object by hand, push a small one-colour picture through FilterImage using the
 * helpers in SystemFilterTests, then read back one pixel. The lookup test writes to the
 * AppCurrentContext singleton and restores empty lists afterwards. That only stays isolated
 * because test parallelization is turned off for the assembly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using ApplicationGeneral;
using ApplicationObjectOperations;
using ApplicationObjectWrapper;
using Filters.ApplicationObjectInterface;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace Tests
{
    public class OperationsTests
    {
        /// <summary>
        /// Wraps a system filter, found by GUID, in a user preset that carries its own definition.
        /// The preset copies the system filter's accepted pixel formats and conversion target, so
        /// FilterImage converts the input just as the system filter would. The run goes through
        /// SystemFilterTests.Run, so any returned error fails the test.
        /// </summary>
        private static Bitmap RunPreset(string systemGuid, object definition, Bitmap image)
        {
            AppUserFilter preset = new AppUserFilter();
            preset.FilterType = AppDefs.FILTER_TYPE_USER_BASED_ON_SYSTEM_FILTER;
            preset.SystemFilter = (AppSystemFilter)SystemFilterTests.SystemFilter(systemGuid);
            preset.SupportedPixelFormats = preset.SystemFilter.SupportedPixelFormats;
            preset.ConvertToThisPixelFormat = preset.SystemFilter.ConvertToThisPixelFormat;
            preset.FilterDefinition = definition;
            return SystemFilterTests.Run(preset, image);
        }

        [Fact]
        public void UserPresetAppliesItsOwnParameters()
        {
            // Threshold 30 % is 76: grey 100 turns white, where the default 50 % keeps it black.
            Bitmap grey = SystemFilterTests.OneColor(Color.FromArgb(100, 100, 100));
            Assert.Equal(255, RunPreset(AppDefs.FILTER_NAME_THRESHOLD_GUID, "30", grey).GetPixel(1, 1).R);

            // Red and green anywhere, blue 0..50; outside is filled with blue.
            string ranges = "0;255;0;255;0;50;true;0;0;255";
            Bitmap inside = RunPreset(AppDefs.FILTER_NAME_COLOR_FILTERING_GUID, ranges, SystemFilterTests.OneColor(Color.FromArgb(90, 80, 40)));
            Assert.Equal(Color.FromArgb(90, 80, 40).ToArgb(), inside.GetPixel(1, 1).ToArgb());
            Bitmap outside = RunPreset(AppDefs.FILTER_NAME_COLOR_FILTERING_GUID, ranges, SystemFilterTests.OneColor(Color.FromArgb(90, 80, 200)));
            Assert.Equal(Color.Blue.ToArgb(), outside.GetPixel(1, 1).ToArgb());

            // Weights 1, 0, 0: the grey value is the red channel.
            Bitmap red = RunPreset(AppDefs.FILTER_NAME_GRAYSCALE_GUID, "10000;0;0", SystemFilterTests.OneColor(Color.FromArgb(150, 10, 10)));
            Assert.Equal(150, red.GetPixel(1, 1).R);
        }

        [Fact]
        public void UserPresetWithUnparsableDefinitionKeepsTheDefaults()
        {
            Bitmap grey = SystemFilterTests.OneColor(Color.FromArgb(100, 100, 100));
            // "abc" does not parse, so the threshold falls back to the context default of 50 %,
            // which is 127 on 8bpp, and grey 100 stays black.
            Assert.Equal(0, RunPreset(AppDefs.FILTER_NAME_THRESHOLD_GUID, "abc", grey).GetPixel(1, 1).R);

            // Context defaults: red 100..255, green and blue 0..75, white outside.
            Bitmap color = RunPreset(AppDefs.FILTER_NAME_COLOR_FILTERING_GUID, "x", SystemFilterTests.OneColor(Color.FromArgb(90, 80, 200)));
            Assert.Equal(Color.White.ToArgb(), color.GetPixel(1, 1).ToArgb());
        }

        [Fact]
        public void UserPresetWithoutSystemFilterReturnsTheBlankPicture()
        {
            // This preset has no system filter behind it. FilterImage reports no error, yet it
            // returns an all-black picture instead of the white input.
            AppUserFilter preset = new AppUserFilter();
            preset.FilterType = AppDefs.FILTER_TYPE_USER_BASED_ON_SYSTEM_FILTER;

            Bitmap result = SystemFilterTests.Run(preset, SystemFilterTests.OneColor(Color.White));

            Assert.Equal(Color.Black.ToArgb(), result.GetPixel(1, 1).ToArgb());
        }

        [Fact]
        public void PluginFilterRunsThroughFilterImage()
        {
            // The plugin is loaded from the test output directory, so CustomFilterExample1.dll
            // must be there; reflection creates its instance by full type name.
            Assembly dll = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CustomFilterExample1.dll"));
            AppFilter filter = new AppFilter();
            filter.FilterType = AppFilterConstants.FILTER_TYPE_DLL;
            filter.DllFilterInstance = dll.CreateInstance("CustomFilterExample1.CustomFilterExample1");
            // Definition "1" selects the plugin's sepia mode, which PluginFilterTests checks
            // directly, so 200, 100, 50 should become 164, 146, 114 here as it does there.
            filter.FilterDefinition = "1";
            filter.SupportedPixelFormats.Add(AppFilterConstants.FILTER_24BPP);
            filter.ConvertToThisPixelFormat = AppFilterConstants.FILTER_24BPP;
            AppError error;

            Bitmap result = new AppFilterOperations().FilterImage(filter, SystemFilterTests.OneColor(Color.FromArgb(200, 100, 50)), null, out error);

            Assert.Null(error);
            Assert.Equal(Color.FromArgb(164, 146, 114).ToArgb(), result.GetPixel(1, 1).ToArgb());
        }

        [Fact]
        public void FailingPluginComesBackAsErrorWithThePicture()
        {
            // No DllFilterInstance is set, so the plugin call fails. FilterImage turns that into
            // an AppError with the DLL-filter code instead of throwing, and hands back the input
            // picture unchanged.
            AppFilter filter = new AppFilter();
            filter.FilterType = AppFilterConstants.FILTER_TYPE_DLL;
            filter.SupportedPixelFormats.Add(AppFilterConstants.FILTER_32BPP);
            AppError error;

            Bitmap result = new AppFilterOperations().FilterImage(filter, SystemFilterTests.OneColor(Color.Red), null, out error);

            Assert.NotNull(error);
            Assert.Equal(AppDefs.ERROR_GUI_FILTERING_IMAGE_USING_DLL_FILTER_PRODUCED_AN_ERROR, error.Code);
            Assert.Equal(Color.Red.ToArgb(), result.GetPixel(1, 1).ToArgb());
        }

        [Fact]
        public void TrialShrinksPicturesOver100Pixels()
        {
            IFPFilter invert = SystemFilterTests.SystemFilter(AppDefs.FILTER_NAME_INVERT_GUID);

            // Only the output size is checked. A 200 by 100 picture comes back 100 by 50, keeping
            // its aspect ratio, while a 100 by 100 picture is at the limit and keeps its size.
            Bitmap wide = SystemFilterTests.Run(invert, new Bitmap(200, 100, PixelFormat.Format24bppRgb));
            Bitmap tall = SystemFilterTests.Run(invert, new Bitmap(30, 1200, PixelFormat.Format24bppRgb));

            Assert.Equal(new Size(100, 50), wide.Size);
            Assert.Equal(new Size(2, 96), tall.Size);
            Assert.Equal(new Size(100, 100), SystemFilterTests.Run(invert, new Bitmap(100, 100, PixelFormat.Format24bppRgb)).Size);
        }

        [Fact]
        public void FindFilterByGuidSearchesSystemThenUserLists()
        {
            AppCurrentContext context = AppCurrentContext.GetInstance();
            // Each GUID is placed in exactly one list, except the system filter's "aaa-1", which
            // also appears in the user list in capitals.
            AppFilter system = new AppSystemFilter { FilterGuid = "aaa-1" };
            AppFilter userOnSystem = new AppUserFilter { FilterGuid = "bbb-2" };
            AppFilter userOnDll = new AppFilter { FilterGuid = "ccc-3" };
            AppFilter sameGuid = new AppUserFilter { FilterGuid = "AAA-1" };
            context.SystemFilterList = new List<IFPFilter> { system };
            context.UserFilterBasedOnSystemList = new List<IFPFilter> { userOnSystem, sameGuid };
            context.UserFilterBasedOnDllList = new List<IFPFilter> { userOnDll };
            try
            {
                AppFilterOperations operations = new AppFilterOperations();
                // Lookup ignores case and searches the system list first: "AAA-1" returns the
                // system filter, not the user preset whose GUID matches it exactly.
                Assert.Same(system, operations.FindFilterByGuidInUserAndSystemLists("AAA-1"));
                Assert.Same(userOnSystem, operations.FindFilterByGuidInUserAndSystemLists("BBB-2"));
                Assert.Same(userOnDll, operations.FindFilterByGuidInUserAndSystemLists("ccc-3"));
                Assert.Null(operations.FindFilterByGuidInUserAndSystemLists("ddd-4"));
                // A null list gives null instead of throwing.
                Assert.Null(operations.FindFilterByGuid(null, "aaa-1"));
            }
            finally
            {
                // Puts back empty lists so later tests that read the singleton do not see these
                // fake filters.
                context.SystemFilterList = new List<IFPFilter>();
                context.UserFilterBasedOnSystemList = new List<IFPFilter>();
                context.UserFilterBasedOnDllList = new List<IFPFilter>();
            }
        }

        [Fact]
        public void PixelFormatHelpersConvertAndTranslate()
        {
            AppFilterOperations operations = new AppFilterOperations();
            Bitmap color = SystemFilterTests.OneColor(Color.FromArgb(0, 100, 0));

            // Converting with the context's current method turns pure green 100 into 71 or 72,
            // which is 100 times the green weight 0.7154.
            Bitmap gray = operations.ConvertTo8BppAccordingToMethod(AppCurrentContext.GetInstance().MethodsForImageConversionTo8BPP, color);
            Assert.Equal(PixelFormat.Format8bppIndexed, gray.PixelFormat);
            Assert.InRange(gray.GetPixel(1, 1).R, 71, 72);
            // A picture already in 8bpp is returned as the same object, not converted again.
            Assert.Same(gray, operations.ConvertTo8BppAccordingToMethod(AppDefs.METHODS_FOR_IMAGE_CONVERSION_TO_8BPP.AppMethod_GRAYSCALE_WITH_8BPP_RESULT, gray));

            // 24bpp is neither 16bpp nor outside the accepted formats, so both helpers return the
            // input object itself, while a 1bpp picture is converted to 32bpp ARGB.
            Assert.Same(color, operations.ConvertTo32BppIfItIs16BPP(color));
            Assert.Same(color, AppFilterOperations.ConvertImageTo32BppIfNotInAcceptedFormat(color));
            Assert.Equal(PixelFormat.Format32bppArgb, AppFilterOperations.ConvertImageTo32BppIfNotInAcceptedFormat(new Bitmap(4, 4, PixelFormat.Format1bppIndexed)).PixelFormat);

            Assert.Equal("1BPP", operations.TranslatePixelFormatToBPPString(new Bitmap(4, 4, PixelFormat.Format1bppIndexed)));
            Assert.Equal("24BPP", operations.TranslatePixelFormatToBPPString(color));
            Assert.Equal("32BPP", operations.TranslatePixelFormatToBPPString(new Bitmap(4, 4, PixelFormat.Format32bppRgb)));
            Assert.Equal(PixelFormat.Format8bppIndexed, operations.TranslateBPPStringToPixelFormat("8BPP"));
            // The strings must match exactly: "16BPPC" maps to RGB555, while plain "16BPP" is
            // unknown and gives Undefined.
            Assert.Equal(PixelFormat.Format16bppRgb555, operations.TranslateBPPStringToPixelFormat("16BPPC"));
            Assert.Equal(PixelFormat.Undefined, operations.TranslateBPPStringToPixelFormat("16BPP"));
        }

        [Fact]
        public void QuickHelpersBlurAndGray()
        {
            AppFilterOperations operations = new AppFilterOperations();
            Bitmap dot = SystemFilterTests.OneColor(Color.Black);
            dot.SetPixel(1, 1, Color.White);

            // Blurring a single white dot on black spreads it: the dot and its right-hand
            // neighbour both end strictly between black and white. The source bitmap keeps its
            // white dot, so the helper leaves its input unchanged.
            Bitmap blurred = operations.FilterBlur(dot);
            Assert.InRange(blurred.GetPixel(1, 1).R, 1, 254);
            Assert.InRange(blurred.GetPixel(2, 1).R, 1, 254);
            Assert.Equal(Color.White.ToArgb(), dot.GetPixel(1, 1).ToArgb());

            // The context weights are stored scaled by 10000.
            Bitmap gray = operations.FilterGrayScale(SystemFilterTests.OneColor(Color.FromArgb(0, 100, 0)));
            // With the green weight stored as 7154, green 100 gives 71.54, so 71 or 72 depending
            // on rounding.
            Assert.InRange(gray.GetPixel(1, 1).R, 71, 72);
        }
    }
}
