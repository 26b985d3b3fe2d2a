/*
 * Holds one shared, process-wide set of application settings: storage folder paths, filter lists,
 * the 8BPP conversion choice and its coefficients, UI flags, and default parameter values for
 * several filters. GetInstance builds the single object on its first call through the private
 * constructor, and every later call returns that same object, so a setter used anywhere changes
 * what all other callers read. The folder paths are built once, during construction, by joining
 * the working folder of AppPrimaryCurrentContext with fixed relative paths.
 * AppPrimaryCurrentContext must therefore already know its working folder before the first
 * GetInstance call. Each _Duplicate setting starts equal to its partner but is stored separately
 * afterwards, and every property is a plain get/set wrapper with no checks.
 */
using System.Collections.Generic;
using Filters.ApplicationObjectInterface;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;

namespace ApplicationGeneral
{
    //Class which maintains the data common to the application
    //It implements the SINGLETON model

    public class AppCurrentContext
    {
        //The container window for all filters
        private Form _filtersContainerForm;

        /// <summary>
        /// State of the conversion to 8BPP pixel format. It starts as NONE in the constructor and,
        /// within this class, changes only through ConvertTo8BPPPixelFormatState.
        /// </summary>
        AppDefs.CONVERT_TO_8BPP_PIXEL_FORMAT_STATE _convertTo8BPPPixelFormatState;

        /// <summary>
        /// The one shared instance. It stays null until GetInstance creates it, and nothing in this
        /// class resets it afterwards.
        /// </summary>
        private static AppCurrentContext _appCurrentInstance;

        //this stores the list of all the filters in all the filter-groups,
        //so that all the filters can be given unique ids
        List<IFPFilter> _filterGroupList;

        //this stores the list of all the system-filters
        List<IFPFilter> _systemFilterList;

        //this stores the list of all the user-filters which are based on system-filters
        List<IFPFilter> _userFilterBasedOnSystemList;

        //this stores the list of all the user-filters which are based on dll-filters
        List<IFPFilter> _userFilterBasedOnDllList;

        //this stores the list of user filters that are defined by the user
        List<IFPFilter> _userFilterBasedOnDefinitionList;

        //Methodolgy used for converting images to 8BPP form
        private AppDefs.METHODS_FOR_IMAGE_CONVERSION_TO_8BPP _methodsForImageConversionTo8BPP;

        //The flag which represents the icon-size that the user has opted for
        bool _bBig_Icons_Or_Small_Icons;

        /// <summary>
        /// Exposed through MouseTrapped and set to false by the constructor. This class never reads
        /// or changes it otherwise, so its value is whatever the last caller assigned.
        /// </summary>
        bool _bMouseTrapped;

        //Storage folder path for XML images
        private string _storageForXMLImagesFolder;

        //Storage folder path for actual images
        private string _storageForActualImagesFolder;

        //Storage folder path for filter-group XML files
        private string _storageForXMLFilterGroupFolder;

        //Storage folder path for XML files of user-filters based on system-filters
        private string _storageForXMLUserFilterBasedOnSystemFolder;

        //Storage folder path for XML files of user-filters based on dll-filters
        private string _storageForXMLUserFilterBasedOnDLL;

        //Storage folder path for temporary extracted stuff
        private string _storageForLocalTemporaryFolder;

        //Storage folder path for locating the dll files
        private string _storageFolderForDLLFiles;

        //Storage folder path for the filter context-values
        private string _storageFolderFilterDefinitions_ContextValues;


        //The following are the defaults used by the application
        //They are set in the AppCurrentContext constructor

        int _spacingBetweenContainersX;
        /// <summary>
        /// Both spacings default to 10 and are stored without range checks, so any int a caller
        /// assigns, negative included, is passed on unchanged to readers.
        /// </summary>
        int _spacingBetweenContainersY;

        //A list of string-urls as strings, to which the user can navigate online to get latest icons
        private List<string> _availableURLs;

        /// <summary>
        /// Each _Duplicate field below gets its partner's value at construction and is a separate
        /// copy from then on. For example, setting FilterDefaultValue_Threshold to 70 leaves
        /// FilterDefaultValue_Threshold_Duplicate at 50.
        /// </summary>
        int _filterDefaultValue_Threshold;
        int _filterDefaultValue_Threshold_Duplicate;

        /// <summary>
        /// The per-channel minimum and maximum defaults are plain ints. The setters accept any
        /// value, so keeping each minimum no greater than its maximum is left to the callers.
        /// </summary>
        int _filterDefaultValue_CF_MinRed;

        int _filterDefaultValue_CF_MaxRed;

        int _filterDefaultValue_CF_MinRed_Duplicate;

        int _filterDefaultValue_CF_MaxRed_Duplicate;

        int _filterDefaultValue_CF_MinGreen;

        int _filterDefaultValue_CF_MaxGreen;

        int _filterDefaultValue_CF_MinGreen_Duplicate;

        int _filterDefaultValue_CF_MaxGreen_Duplicate;

        int _filterDefaultValue_CF_MinBlue;

        int _filterDefaultValue_CF_MaxBlue;

        int _filterDefaultValue_CF_MinBlue_Duplicate;

        int _filterDefaultValue_CF_MaxBlue_Duplicate;

        bool _filterDefaultValue_CF_OutsideInside;
        bool _filterDefaultValue_CF_OutsideInside_Duplicate;


        /// <summary>
        /// Color is a value type, so the duplicate holds its own copy of White. A later change to
        /// either field leaves the other one untouched.
        /// </summary>
        Color _filterDefaultValue_CF_FillColor;

        Color _filterDefaultValue_CF_FillColor_Duplicate;


        int _filterDefaultValue_IterativeThreshold;
        int _filterDefaultValue_IterativeThreshold_Duplicate;


        int _filterDefaultValue_IterativeThreshold_MinError;
        int _filterDefaultValue_IterativeThreshold_MinError_Duplicate;

        int _filterDefaultValue_ThresholdWithCarry;
        int _filterDefaultValue_ThresholdWithCarry_Duplicate;

        /// <summary>
        /// These are stored as doubles but start as whole numbers (2125, 7154 and 721), which add
        /// up to exactly 10000. Each one has a _Duplicate that starts equal and is set
        /// independently.
        /// </summary>
        double _redCoeficient8BPP;
        double _redCoeficient8BPP_Duplicate;

        double _greenCoeficient8BPP;
        double _greenCoeficient8BPP_Duplicate;

        double _blueCoeficient8BPP;
        double _blueCoeficient8BPP_Duplicate;

        /// <summary>
        /// Strings are immutable, so the duplicate shares the original text only at construction.
        /// Assigning a new string to either field never alters the other.
        /// </summary>
        string _filterDefaultValue_textWaterMarkTextIE;
        string _filterDefaultValue_textWaterMarkTextIE_Duplicate;

        string _filterDefaultValue_textPolaroidIE;
        string _filterDefaultValue_textPolaroidIE_Duplicate;

        /// <summary>
        /// Starts as string.Empty rather than null, so readers get an empty string until a caller
        /// assigns one through ActiveLicenseKey.
        /// </summary>
        string _sActiveLicenseKey;

        /// <summary>
        /// Private, so GetInstance is the only way to obtain an instance. Each path reads
        /// AppPrimaryCurrentContext.GetInstance().WorkingFolder. If that read or a Path.Combine
        /// call throws, the exception leaves GetInstance, _appCurrentInstance stays null, and the
        /// next call tries construction again.
        /// </summary>
        private AppCurrentContext()
        {
            // Six fixed starting pages are added in this order. The list is returned by reference
            // from AvailableURLs, so callers can add or remove entries for everyone.
            _availableURLs = new List<string>();
            _availableURLs.Add("http://images.google.com/");
            _availableURLs.Add("http://www.google.com/");
            _availableURLs.Add("http://images.search.yahoo.com/");
            _availableURLs.Add("http://www.yahoo.com/");
            _availableURLs.Add("http://www.iconico.com/");
            _availableURLs.Add("http://www.wikipedia.org/");

            // Default conversion method, which callers can switch through
            // MethodsForImageConversionTo8BPP.
            _methodsForImageConversionTo8BPP = AppDefs.METHODS_FOR_IMAGE_CONVERSION_TO_8BPP.AppMethod_GRAYSCALE_WITH_8BPP_RESULT;

            _convertTo8BPPPixelFormatState = AppDefs.CONVERT_TO_8BPP_PIXEL_FORMAT_STATE.NONE;

            _bMouseTrapped = false;

            _sActiveLicenseKey = string.Empty;

            // true is the starting icon-size choice. Only the Big_Icons_Or_Small_Icons setter
            // changes it later.
            _bBig_Icons_Or_Small_Icons = true;

            // Path.Combine appends the relative part after a separator: a working folder W gives
            // W\Storage\XML\Images. The result is fixed here, so a later change to WorkingFolder
            // does not move this folder unless the property setter is used.
            _storageForXMLImagesFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
            _storageForXMLImagesFolder = System.IO.Path.Combine(_storageForXMLImagesFolder, "Storage\\XML\\Images");

            // Built the same way, giving W\Storage\ActualImages for a working folder W.
            _storageForActualImagesFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
            _storageForActualImagesFolder = System.IO.Path.Combine(_storageForActualImagesFolder, "Storage\\ActualImages");

            _storageForXMLFilterGroupFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
            // This and the folders that follow use relative paths taken from AppDefs constants
            // instead of literals, joined in the same two steps.
            _storageForXMLFilterGroupFolder = System.IO.Path.Combine(_storageForXMLFilterGroupFolder, AppDefs.FILTER_GROUP_STORAGE_PATH_FOR_XML);

            _storageForXMLUserFilterBasedOnSystemFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
            _storageForXMLUserFilterBasedOnSystemFolder = System.IO.Path.Combine(_storageForXMLUserFilterBasedOnSystemFolder, AppDefs.USER_FILTER_BASED_ON_SYSTEM_STORAGE_PATH_FOR_XML);

            _storageForXMLUserFilterBasedOnDLL = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
            _storageForXMLUserFilterBasedOnDLL = System.IO.Path.Combine(_storageForXMLUserFilterBasedOnDLL, AppDefs.USER_FILTER_BASED_ON_DLL_STORAGE_PATH_FOR_XML);

            _storageFolderForDLLFiles = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
            _storageFolderForDLLFiles = System.IO.Path.Combine(_storageFolderForDLLFiles, AppDefs.DLL_FILTER_STORAGE_PATH_FOR_XML);

            _storageForLocalTemporaryFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
            _storageForLocalTemporaryFolder = System.IO.Path.Combine(_storageForLocalTemporaryFolder, AppDefs.LOCAL_TEMPORARY_FOLDER_STORAGE);

            _storageFolderFilterDefinitions_ContextValues = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
            _storageFolderFilterDefinitions_ContextValues = System.IO.Path.Combine(_storageFolderFilterDefinitions_ContextValues, AppDefs.STORAGE_FOLDER_FOR_FILTER_DEFINITION_CONTEXT_VALUES);

            // Five empty lists are created so that none of the list getters returns null on first
            // use. A setter can still replace any of them with null afterwards.
            _filterGroupList = new List<IFPFilter>();
            _systemFilterList = new List<IFPFilter>();
            _userFilterBasedOnSystemList = new List<IFPFilter>();
            _userFilterBasedOnDllList = new List<IFPFilter>();
            _userFilterBasedOnDefinitionList = new List<IFPFilter>();

            // Default gaps between containers on the X and Y axes, stored as plain ints.
            _spacingBetweenContainersX = 10;
            _spacingBetweenContainersY = 10;

            // The threshold default and its duplicate both start at 50.
            _filterDefaultValue_Threshold = 50;
            _filterDefaultValue_Threshold_Duplicate = _filterDefaultValue_Threshold;

            // With the defaults of red 100–255, green 0–75 and blue 0–75, the colour (200, 50, 10)
            // lies inside all three ranges, while (90, 50, 10) falls below the red minimum.
            _filterDefaultValue_CF_MinRed = 100;
            _filterDefaultValue_CF_MaxRed = 255;

            _filterDefaultValue_CF_MinRed_Duplicate = _filterDefaultValue_CF_MinRed;
            _filterDefaultValue_CF_MaxRed_Duplicate = _filterDefaultValue_CF_MaxRed;

            _filterDefaultValue_CF_MinGreen = 0;
            _filterDefaultValue_CF_MaxGreen = 75;

            _filterDefaultValue_CF_MinGreen_Duplicate = _filterDefaultValue_CF_MinGreen;
            _filterDefaultValue_CF_MaxGreen_Duplicate = _filterDefaultValue_CF_MaxGreen;

            _filterDefaultValue_CF_MinBlue = 0;
            _filterDefaultValue_CF_MaxBlue = 75;

            _filterDefaultValue_CF_MinBlue_Duplicate = _filterDefaultValue_CF_MinBlue;
            _filterDefaultValue_CF_MaxBlue_Duplicate = _filterDefaultValue_CF_MaxBlue;

            // Both the flag and its duplicate start true.
            _filterDefaultValue_CF_OutsideInside = true;
            _filterDefaultValue_CF_OutsideInside_Duplicate = _filterDefaultValue_CF_OutsideInside;

            _filterDefaultValue_CF_FillColor = Color.White;
            _filterDefaultValue_CF_FillColor_Duplicate = _filterDefaultValue_CF_FillColor;

            // The iterative threshold starts at 50 with a minimum error of 2. Each value, and the
            // threshold-with-carry value of 50, gets a matching duplicate.
            _filterDefaultValue_IterativeThreshold = 50;
            _filterDefaultValue_IterativeThreshold_Duplicate = _filterDefaultValue_IterativeThreshold;

            _filterDefaultValue_IterativeThreshold_MinError = 2;
            _filterDefaultValue_IterativeThreshold_MinError_Duplicate = _filterDefaultValue_IterativeThreshold_MinError;

            _filterDefaultValue_ThresholdWithCarry = 50;
            _filterDefaultValue_ThresholdWithCarry_Duplicate = _filterDefaultValue_ThresholdWithCarry;

            // These start values are whole numbers held in doubles, so a caller can later assign
            // fractional coefficients through the properties.
            _redCoeficient8BPP = 2125;
            _redCoeficient8BPP_Duplicate = _redCoeficient8BPP;

            _greenCoeficient8BPP = 7154;
            _greenCoeficient8BPP_Duplicate = _greenCoeficient8BPP;

            _blueCoeficient8BPP = 721;
            _blueCoeficient8BPP_Duplicate = _blueCoeficient8BPP;

            // The two default texts and their duplicates are set last. Nothing after this point
            // depends on them.
            _filterDefaultValue_textWaterMarkTextIE = "Image Filter";
            _filterDefaultValue_textWaterMarkTextIE_Duplicate = _filterDefaultValue_textWaterMarkTextIE;

            _filterDefaultValue_textPolaroidIE = "Polaroid";
            _filterDefaultValue_textPolaroidIE_Duplicate = _filterDefaultValue_textPolaroidIE;
        }

        /// <summary>
        /// Lazy creation means the instance, and so every folder path, is built on the first call
        /// rather than when the class loads. Whatever working folder AppPrimaryCurrentContext
        /// reports at that moment is the one used.
        /// </summary>
        public static AppCurrentContext GetInstance()
        {
            if (_appCurrentInstance == null)
            {
                _appCurrentInstance = new AppCurrentContext();
            }

            return _appCurrentInstance;
        }

        /// <summary>
        /// Plain flag storage with no side effects: setting it does nothing beyond recording the
        /// value.
        /// </summary>
        public bool MouseTrapped
        {
            get { return _bMouseTrapped; }
            set { _bMouseTrapped = value; }
        }

        /// <summary>
        /// Stored as given. An assigned null replaces the empty-string default.
        /// </summary>
        public string ActiveLicenseKey
        {
            get { return _sActiveLicenseKey; }
            set { _sActiveLicenseKey = value; }
        }

        public bool Big_Icons_Or_Small_Icons
        {
            get { return _bBig_Icons_Or_Small_Icons; }
            set { _bBig_Icons_Or_Small_Icons = value; }
        }

        /// <summary>
        /// Setting this replaces only the stored path. Nothing here creates, moves or checks the
        /// folder on disk.
        /// </summary>
        public string StorageForXMLImagesFolder
        {
            get { return _storageForXMLImagesFolder; }
            set { _storageForXMLImagesFolder = value; }
        }

        public string StorageForXMLFilterGroupFolder
        {
            get { return _storageForXMLFilterGroupFolder; }
            set { _storageForXMLFilterGroupFolder = value; }
        }

        /// <summary>
        /// The getter returns the live list, so adding to it changes what every other caller sees.
        /// The setter swaps the whole list for all callers at once.
        /// </summary>
        public List<IFPFilter> FilterGroupList
        {
            get { return _filterGroupList; }
            set { _filterGroupList = value; }
        }

        public List<IFPFilter> SystemFilterList
        {
            get { return _systemFilterList; }
            set { _systemFilterList = value; }
        }

        /// <summary>
        /// Read and written independently of ConvertTo8BPPPixelFormatState; nothing here keeps the
        /// two in step.
        /// </summary>
        public AppDefs.METHODS_FOR_IMAGE_CONVERSION_TO_8BPP MethodsForImageConversionTo8BPP 
        { 
            get { return _methodsForImageConversionTo8BPP; }
            set { _methodsForImageConversionTo8BPP = value; }
        }

        /// <summary>
        /// Reads and writes only the main coefficient, never RedCoeficient8BPP_Duplicate. The same
        /// holds for the green and blue properties below.
        /// </summary>
        public double RedCoeficient8BPP
        {
            get { return _redCoeficient8BPP; }
            set { _redCoeficient8BPP = value; }
        }

        public double GreenCoeficient8BPP
        {
            get { return _greenCoeficient8BPP; }
            set { _greenCoeficient8BPP = value; }
        }

        public double BlueCoeficient8BPP
        {
            get { return _blueCoeficient8BPP; }
            set { _blueCoeficient8BPP = value; }
        }

        public int FilterDefaultValue_Threshold
        {
            get { return _filterDefaultValue_Threshold; }
            set { _filterDefaultValue_Threshold = value; }
        }

        public string StorageForXMLUserFilterBasedOnSystemFolder
        {
            get { return _storageForXMLUserFilterBasedOnSystemFolder; }
            set { _storageForXMLUserFilterBasedOnSystemFolder = value; }
        }

        /// <summary>
        /// Like the other list properties, this exposes the shared list itself rather than a copy.
        /// </summary>
        public List<IFPFilter> UserFilterBasedOnSystemList
        {
            get { return _userFilterBasedOnSystemList; }
            set { _userFilterBasedOnSystemList = value; }
        }

        public List<IFPFilter> UserFilterBasedOnDllList
        {
            get { return _userFilterBasedOnDllList; }
            set { _userFilterBasedOnDllList = value; }
        }

        public List<IFPFilter> UserFilterBasedOnDefinitionList
        {
            get { return _userFilterBasedOnDefinitionList; }
            set { _userFilterBasedOnDefinitionList = value; }
        }

        /// <summary>
        /// Holds the folder path built from the DLL storage constant at construction. Assigning
        /// here redirects every later reader.
        /// </summary>
        public string StorageFolderForDLLFiles
        {
            get { return _storageFolderForDLLFiles; }
            set { _storageFolderForDLLFiles = value; }
        }

        public string StorageForXMLUserFilterBasedOnDLL
        {
            get { return _storageForXMLUserFilterBasedOnDLL; }
            set { _storageForXMLUserFilterBasedOnDLL = value; }
        }

        public string StorageForLocalTemporaryFolder
        {
            get { return _storageForLocalTemporaryFolder; }
            set { _storageForLocalTemporaryFolder = value; }
        }
        
        /// <summary>
        /// No validation: the value assigned is returned unchanged by the getter.
        /// </summary>
        public int SpacingBetweenContainersX
        {
            get { return _spacingBetweenContainersX; }
            set { _spacingBetweenContainersX = value; }
        }

        public int SpacingBetweenContainersY
        {
            get { return _spacingBetweenContainersY; }
            set { _spacingBetweenContainersY = value; }
        }

        public string StorageForActualImagesFolder
        {
            get { return _storageForActualImagesFolder; }
            set { _storageForActualImagesFolder = value; }
        }

        /// <summary>
        /// Assigning a new list replaces the six starting entries for every caller that reads
        /// afterwards.
        /// </summary>
        public List<string> AvailableURLs
        {
            get { return _availableURLs; }
            set { _availableURLs = value; }
        }

        public int FilterDefaultValue_CF_MinRed
        {
            get { return _filterDefaultValue_CF_MinRed; }
            set { _filterDefaultValue_CF_MinRed = value; }
        }

        public int FilterDefaultValue_CF_MaxRed
        {
            get { return _filterDefaultValue_CF_MaxRed; }
            set { _filterDefaultValue_CF_MaxRed = value; }
        }

        public int FilterDefaultValue_CF_MinGreen
        {
            get { return _filterDefaultValue_CF_MinGreen; }
            set { _filterDefaultValue_CF_MinGreen = value; }
        }

        public int FilterDefaultValue_CF_MaxGreen
        {
            get { return _filterDefaultValue_CF_MaxGreen; }
            set { _filterDefaultValue_CF_MaxGreen = value; }
        }

        public int FilterDefaultValue_CF_MinBlue
        {
            get { return _filterDefaultValue_CF_MinBlue; }
            set { _filterDefaultValue_CF_MinBlue = value; }
        }

        public int FilterDefaultValue_CF_MaxBlue
        {
            get { return _filterDefaultValue_CF_MaxBlue; }
            set { _filterDefaultValue_CF_MaxBlue = value; }
        }

        public bool FilterDefaultValue_CF_OutsideInside
        {
            get { return _filterDefaultValue_CF_OutsideInside; }
            set { _filterDefaultValue_CF_OutsideInside = value; }
        }

        /// <summary>
        /// Returns a copy of the Color value, so changing a returned Color does not touch this
        /// field; only the setter does.
        /// </summary>
        public Color FilterDefaultValue_CF_FillColor
        {
            get { return _filterDefaultValue_CF_FillColor; }
            set { _filterDefaultValue_CF_FillColor = value; }
        }

        public int FilterDefaultValue_IterativeThreshold_MinError
        {
            get { return _filterDefaultValue_IterativeThreshold_MinError; }
            set { _filterDefaultValue_IterativeThreshold_MinError = value; }
        }

        public int FilterDefaultValue_IterativeThreshold
        {
            get { return _filterDefaultValue_IterativeThreshold; }
            set { _filterDefaultValue_IterativeThreshold = value; }
        }

        public int FilterDefaultValue_ThresholdWithCarry
        {
            get { return _filterDefaultValue_ThresholdWithCarry; }
            set { _filterDefaultValue_ThresholdWithCarry = value; }
        }

        /// <summary>
        /// The constructor never sets this field, so reads return null until a caller assigns the
        /// container form.
        /// </summary>
        public Form FiltersContainerForm
        {
            get { return _filtersContainerForm; }
            set { _filtersContainerForm = value; }
        }

        public AppDefs.CONVERT_TO_8BPP_PIXEL_FORMAT_STATE ConvertTo8BPPPixelFormatState
        {
            get { return _convertTo8BPPPixelFormatState; }
            set { _convertTo8BPPPixelFormatState = value; }
        }

        /// <summary>
        /// Built at construction from the working folder and the AppDefs context-values constant,
        /// and replaceable through the setter.
        /// </summary>
        public string StorageFolderFilterDefinitions_ContextValues
        {
            get { return _storageFolderFilterDefinitions_ContextValues; }
            set { _storageFolderFilterDefinitions_ContextValues = value; }
        }

        /// <summary>
        /// Reads and writes only the main text. The duplicate text field has no property in this
        /// class.
        /// </summary>
        public string FilterDefaultValue_textWaterMarkTextIE
        {
            get { return _filterDefaultValue_textWaterMarkTextIE; }
            set { _filterDefaultValue_textWaterMarkTextIE = value; }
        }

        public string FilterDefaultValue_textPolaroidIE
        {
            get { return _filterDefaultValue_textPolaroidIE; }
            set { _filterDefaultValue_textPolaroidIE = value; }
        }

        /// <summary>
        /// These _Duplicate properties each read and write only their own field. No property here
        /// copies a value into its duplicate or back again.
        /// </summary>
        public int FilterDefaultValue_CF_MinRed_Duplicate
        {
            get { return _filterDefaultValue_CF_MinRed_Duplicate; }
            set { _filterDefaultValue_CF_MinRed_Duplicate = value; }
        }

        public int FilterDefaultValue_CF_MaxRed_Duplicate
        {
            get { return _filterDefaultValue_CF_MaxRed_Duplicate; }
            set { _filterDefaultValue_CF_MaxRed_Duplicate = value; }
        }

        public int FilterDefaultValue_CF_MinGreen_Duplicate
        {
            get { return _filterDefaultValue_CF_MinGreen_Duplicate; }
            set { _filterDefaultValue_CF_MinGreen_Duplicate = value; }
        }

        public int FilterDefaultValue_CF_MaxGreen_Duplicate
        {
            get { return _filterDefaultValue_CF_MaxGreen_Duplicate; }
            set { _filterDefaultValue_CF_MaxGreen_Duplicate = value; }
        }

        public int FilterDefaultValue_CF_MinBlue_Duplicate
        {
            get { return _filterDefaultValue_CF_MinBlue_Duplicate; }
            set { _filterDefaultValue_CF_MinBlue_Duplicate = value; }
        }

        public int FilterDefaultValue_CF_MaxBlue_Duplicate
        {
            get { return _filterDefaultValue_CF_MaxBlue_Duplicate; }
            set { _filterDefaultValue_CF_MaxBlue_Duplicate = value; }
        }

        public bool FilterDefaultValue_CF_OutsideInside_Duplicate
        {
            get { return _filterDefaultValue_CF_OutsideInside_Duplicate; }
            set { _filterDefaultValue_CF_OutsideInside_Duplicate = value; }
        }

        /// <summary>
        /// As with the main fill colour, the getter returns a copy of the value.
        /// </summary>
        public Color FilterDefaultValue_CF_FillColor_Duplicate
        {
            get { return _filterDefaultValue_CF_FillColor_Duplicate; }
            set { _filterDefaultValue_CF_FillColor_Duplicate = value; }
        }

        /// <summary>
        /// Starts at 2125, equal to RedCoeficient8BPP, and changes only through this setter.
        /// </summary>
        public double RedCoeficient8BPP_Duplicate
        {
            get { return _redCoeficient8BPP_Duplicate; }
            set { _redCoeficient8BPP_Duplicate = value; }
        }

        public double GreenCoeficient8BPP_Duplicate
        {
            get { return _greenCoeficient8BPP_Duplicate; }
            set { _greenCoeficient8BPP_Duplicate = value; }
        }

        public double BlueCoeficient8BPP_Duplicate
        {
            get { return _blueCoeficient8BPP_Duplicate; }
            set { _blueCoeficient8BPP_Duplicate = value; }
        }

        /// <summary>
        /// Starts at 50 from the constructor and changes only through this setter, independently of
        /// FilterDefaultValue_Threshold.
        /// </summary>
        public int FilterDefaultValue_Threshold_Duplicate
        {
            get { return _filterDefaultValue_Threshold_Duplicate; }
            set { _filterDefaultValue_Threshold_Duplicate = value; }
        }
    }
}
