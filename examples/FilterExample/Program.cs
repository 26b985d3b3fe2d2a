/*
 * Applies one filter to a picture file from the command line and saves the result as PNG. The
 * third argument picks the filter: a name ending in .dll is loaded as a plug-in assembly, and any
 * other name is looked up among the built-in filters from CreateSystemFilters. A built-in filter
 * is wrapped in a user preset when a fourth argument gives a definition. The chosen filter then
 * goes through AppFilterOperations.FilterImage.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using ApplicationGeneral;
using ApplicationObjectOperations;
using ApplicationObjectWrapper;
using Filters.ApplicationObjectInterface;
using GarmeDor.PrimaryProjects;

namespace FilterExample
{
    /// <summary>
    /// Applies one filter to a picture file and saves the result:
    ///   FilterExample.exe in.png out.png INVERT                       a built-in filter, by name
    ///   FilterExample.exe in.png out.png THRESHOLD 30                 a user preset on it, with its definition
    ///   FilterExample.exe in.png out.png CustomFilterExample1.dll 1   a plug-in DLL, with its parameter
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            // Fewer than three arguments prints the usage and exits with code 2.
            if (args.Length < 3)
            {
                Console.WriteLine("usage: FilterExample.exe input output (FILTER_NAME [definition] | plugin.dll [parameter])");
                return 2;
            }
            AppFilterOperations operations = new AppFilterOperations();
            // The optional fourth argument is the preset definition or the plug-in parameter; null
            // means none was given.
            string definition = args.Length > 3 ? args[3] : null;
            IFPFilter filter;
            if (args[2].EndsWith(".dll", StringComparison.OrdinalIgnoreCase))
            {
                Assembly dll = Assembly.LoadFrom(args[2]);
                AppFilter dllFilter = new AppFilter();
                // Each class assignable to IFPFilterMethods is created, and each one overwrites
                // dllFilter's settings, so with several the last found wins; the cast to IFPFilter
                // throws for one that is not an IFPFilter.
                foreach (Type type in dll.GetTypes())
                {
                    if (type.IsClass && typeof(IFPFilterMethods).IsAssignableFrom(type))
                    {
                        IFPFilter plugin = (IFPFilter)Activator.CreateInstance(type);
                        dllFilter.DllFilterInstance = plugin;
                        dllFilter.SupportedPixelFormats = plugin.SupportedPixelFormats;
                        dllFilter.ConvertToThisPixelFormat = plugin.ConvertToThisPixelFormat;
                    }
                }
                dllFilter.FilterType = AppFilterConstants.FILTER_TYPE_DLL;
                dllFilter.FilterDefinition = definition;
                filter = dllFilter;
            }
            else
            {
                // The name must match exactly, case included.
                filter = operations.CreateSystemFilters().Find(f => f.Name == args[2]);
                if (filter == null)
                {
                    Console.WriteLine("no built-in filter named " + args[2]);
                    return 2;
                }
                // With a definition, the built-in filter becomes the SystemFilter of a user preset
                // that copies its pixel formats.
                if (definition != null)
                {
                    AppUserFilter preset = new AppUserFilter();
                    preset.FilterType = AppDefs.FILTER_TYPE_USER_BASED_ON_SYSTEM_FILTER;
                    preset.SystemFilter = (AppSystemFilter)filter;
                    preset.SupportedPixelFormats = filter.SupportedPixelFormats;
                    preset.ConvertToThisPixelFormat = filter.ConvertToThisPixelFormat;
                    preset.FilterDefinition = definition;
                    filter = preset;
                }
            }
            AppError error;
            Bitmap result = operations.FilterImage(filter, new Bitmap(args[0]), null, out error);
            // A reported error is only printed; the returned bitmap is still saved and the exit
            // code is 0.
            if (error != null)
            {
                Console.WriteLine(error.Text + " " + error.TechnicalDetails);
            }
            result.Save(args[1], ImageFormat.Png);
            Console.WriteLine("saved " + args[1] + " (" + result.Width + "x" + result.Height + ", " + result.PixelFormat + ")");
            return 0;
        }
    }
}
