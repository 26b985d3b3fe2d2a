namespace Filters.ApplicationObjectInterface
{
    /// <summary>
    /// Contains constant strings that are used in the Filter Virtuoso C# Application.
    /// </summary>
    public class AppFilterConstants
    {
        //Strings used to differentiate filters metadata
        public static string FILTER_8BPP = "8BPP";
        /// <summary>
        /// Format names are plain strings, so a filter's SupportedPixelFormats entries must use
        /// this exact text to match.
        /// </summary>
        public static string FILTER_24BPP = "24BPP";
        public static string FILTER_32BPP = "32BPP";
        /// <summary>
        /// The FilterType value for compiled plug-ins.
        /// </summary>
        public static string FILTER_TYPE_DLL = "DLL";
    }
}
