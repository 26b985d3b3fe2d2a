using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace Filters.ApplicationObjectInterface
{
    /// <summary>
    /// Contains interface declarations for the Filter Virtuoso C# Application.
    /// </summary>
    public interface IFPFilter
    {
        //Name of the filter
        string Name { get; set; }

        //The category the filter belongs to
        string FilterCategory { get; set; }

        //The fields used in the filtering process
        string Description { get; set; }

        //A filter definition, if any was specified in the Metadata file
        object FilterDefinition { get; set; }
        
        //The actual filter file name
        string FileName { get; set; }

        //A list of pixel formats supported by this filter: ex. {"8ppb", "24bpp", "32bpp"}
        List<string> SupportedPixelFormats { get; set; }

        //Returned the list formatted as a string with "; "
        //between the items as delimiter.
        string SupportedPixelFormatsAsString { get; }

        //If this filter can convert pixels, this string holds the information about what it converts to.
        string ConvertToThisPixelFormat { get; set; }

        //Either "DLL" or custom C# "SCRIPT"
        string FilterType { get; set; }

        //This is set only for DLLs in this application
        string PathToDll { get; set; }

        //The Guid of the filter. Taken from the user.
        string FilterGuid { get; set; }

        /// <summary>
        /// Read-only: each filter supplies its own default parameter text.
        /// </summary>
        string DefaultParameters { get; }

        string Version { get; }
    }

    /// <summary>
    /// Running a filter is a separate contract from the descriptive details in IFPFilter, so a type
    /// may offer either or both.
    /// </summary>
    public interface IFPFilterMethods
    {
        /// <summary>
        /// The parameter is typed as object, so each filter defines and checks its own parameter
        /// shape; the result is returned as a Bitmap.
        /// </summary>
        Bitmap RunFilter(System.Drawing.Bitmap image, object param);
        /// <summary>
        /// Settable, so the filter can record why a run failed and the caller can read it
        /// afterwards.
        /// </summary>
        string ErrorMessage { get; set; }
    }
}
