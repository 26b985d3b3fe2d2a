/*
 * Plain data holders describe image filters for the application, and every class here implements
 * IFPFilter. AppFilterGroup holds an ordered list of other IFPFilter objects. AppFilter describes
 * one filter and is the base for AppUserFilter and AppSystemFilter. Nearly every member is a
 * getter and setter over a field, with no validation, so there is no required call order. The only
 * computed value is SupportedPixelFormatsAsString, which joins the format list with commas. All
 * four classes carry [Serializable], so binary serialization walks every field, including
 * object-typed ones.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Filters.ApplicationObjectInterface;

namespace ApplicationObjectWrapper
{
    /// <summary>
    /// A group holds its members as IFPFilter, so it can contain single filters and other
    /// AppFilterGroup instances alike. For binary serialization to succeed, every member filter and
    /// the FilterDefinition object must themselves be serializable.
    /// </summary>
    [Serializable()]
    public class AppFilterGroup : IFPFilter
    {
        private string _name;
        /// <summary>
        /// The constructor never assigns this field, so FilterCategory returns null on a new group,
        /// while the other string fields start empty.
        /// </summary>
        private string _filterCategory;
        private string _description;
        private List<IFPFilter> _filters;
        private string _fileName;
        private string _filterType;
        /// <summary>
        /// Typed as object, but the constructor sets it to an empty string, so code that reads it
        /// must cope with a string as well as any richer definition object.
        /// </summary>
        private Object _filterDefinition; //definition of this group of filters
        private List<String> _supportedPixelFormats;
        private string _convertToThisPixelFormat;
        private string _filterGuid;
        private string _pathToDll;
        private string _defaultParameters;
        private string _version;

        /// <summary>
        /// A new group starts as a "SEQUENCE" at version "1.0", with empty lists, so Filters and
        /// SupportedPixelFormats are not null until a caller assigns null.
        /// </summary>
        public AppFilterGroup()
        {
            _name = String.Empty;
            _description = String.Empty;
            _filters = new List<IFPFilter>();
            _fileName = String.Empty;
            _filterType = "SEQUENCE";
            _supportedPixelFormats = new List<string>();
            _convertToThisPixelFormat = String.Empty;
            _filterGuid = String.Empty;
            _filterDefinition = String.Empty;
            _pathToDll = String.Empty;
            _version = "1.0";

        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }

        }


        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }

        }

        /// <summary>
        /// The getter hands out the live list, so adding or removing through it changes the group
        /// itself. The setter swaps the whole reference and accepts null.
        /// </summary>
        public List<IFPFilter> Filters
        {
            get
            {
                return _filters;
            }
            set
            {
                _filters = value;
            }

        }

        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }

        }

        public string FilterType
        {
            get
            {
                return _filterType;
            }
            set
            {
                _filterType = value;
            }

        }


        public List<String> SupportedPixelFormats
        {
            get
            {
                return _supportedPixelFormats;
            }
            set
            {
                _supportedPixelFormats = value;
            }

        }
        /// <summary>
        /// Builds the text on each read from the current list. The first flag keeps a comma off the
        /// front: ["A","B","C"] gives "A,B,C", ["A"] gives "A", and an empty or null list gives "".
        /// Commas inside a format name are not escaped.
        /// </summary>
        public string SupportedPixelFormatsAsString
        {
            get
            {
                StringBuilder stBuilder = new StringBuilder();

                if (_supportedPixelFormats != null)
                {
                    bool first = true;
                    foreach (String format in _supportedPixelFormats)
                    {
                        if (first)
                        {
                            first = false;
                            stBuilder.Append(format);
                        }
                        else
                        {
                            stBuilder.Append("," + format);
                        }
                    }
                }

                return stBuilder.ToString();
            }

        }

        /// <summary>
        /// Holds whatever string the caller assigns. A new group starts with an empty string here.
        /// </summary>
        public string ConvertToThisPixelFormat
        {
            get
            {
                return _convertToThisPixelFormat;
            }
            set
            {
                _convertToThisPixelFormat = value;
            }
        }

        public string FilterGuid
        {
            get
            {
                return _filterGuid;
            }
            set
            {
                _filterGuid = value;
            }
        }



        public string FilterCategory
        {
            get
            {
                return _filterCategory;
            }
            set
            {
                _filterCategory = value;
            }
        }

        /// <summary>
        /// Returns exactly the object stored, with no copy or cast, so changes made to a mutable
        /// definition through this reference affect the group.
        /// </summary>
        public object FilterDefinition
        {
            get
            {
                return _filterDefinition;
            }
            set
            {
                _filterDefinition = value;
            }
        }

        public string PathToDll
        {
            get
            {
                return _pathToDll;
            }
            set
            {
                _pathToDll = value;
            }
        }

        /// <summary>
        /// Read-only over a private field that no member of this class assigns.
        /// </summary>
        public string DefaultParameters
        {
            get
            {
                return _defaultParameters;
            }
        }

        public string Version
        {
            get
            {
                return _version;
            }
            set
            {
                _version = value;
            }
        }
    }

    /// <summary>
    /// Describes one filter. Its fields are protected, so AppUserFilter and AppSystemFilter can
    /// read and write them directly without going through the properties.
    /// </summary>
    [Serializable()]
    public class AppFilter : IFPFilter
    {
        protected string _name;
        protected string _filterCategory;
        protected string _description;
        protected Object _filterDefinition; //definition of this filter
        protected string _fileName;
        protected List<String> _supportedPixelFormats;
        protected string _convertToThisPixelFormat;
        protected string _filterType; //can be SYSTEM or user defined
        protected string _pathToDll; // if user defined
        protected string _filterGuid;
        protected string _systemFilterName; //name of system filter used to derive the calculated filter
        protected string _systemFilterGuid;
        protected string _version;
        /// <summary>
        /// Holds an object that stands for the filter's DLL implementation, but nothing in this
        /// class creates it. Because the class is serializable, this object must be serializable or
        /// null when the filter is serialized.
        /// </summary>
        private Object _dllFilterInstance;
        private string _defaultParameters; //calculated filter will maintain state of default parameters
        private string _dllFileName;

        public AppFilter()
        {
            _name = String.Empty;
            _filterCategory = String.Empty;
            // This value is overwritten further down in the constructor.
            _filterType = String.Empty;
            _description = String.Empty;
            // A single filter starts with a null definition, unlike a group, which starts with an
            // empty string. Code that handles both kinds must check for null.
            _filterDefinition = null;
            _fileName = String.Empty;
            _supportedPixelFormats = new List<string>();
            _convertToThisPixelFormat = String.Empty;
            _filterGuid = String.Empty;
            // This later assignment wins, so a new filter's type is "SYSTEM" until a caller
            // changes it.
            _filterType = "SYSTEM";
            _pathToDll = String.Empty;
            // A new filter starts with an empty name and GUID here. Both remain empty unless a
            // caller sets them.
            _systemFilterName = String.Empty;
            _systemFilterGuid = String.Empty;
            _defaultParameters = String.Empty;
            _dllFilterInstance = null;
            _dllFileName = String.Empty;
            _version = "1.0";


        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }

        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }

        }

        public object FilterDefinition
        {
            get
            {
                return _filterDefinition;
            }
            set
            {
                _filterDefinition = value;
            }

        }

        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }

        public List<String> SupportedPixelFormats
        {
            get
            {
                return _supportedPixelFormats;
            }
            set
            {
                _supportedPixelFormats = value;
            }

        }

        /// <summary>
        /// Uses the same comma join as the group's property. For example, ["A","B"] gives "A,B",
        /// and null or an empty list gives "".
        /// </summary>
        public string SupportedPixelFormatsAsString
        {            
            get
            {
                StringBuilder stBuilder = new StringBuilder();

                if (_supportedPixelFormats != null)
                {
                    bool first = true;
                    foreach (String format in _supportedPixelFormats)
                    {
                        if (first)
                        {
                            first = false;
                            stBuilder.Append(format);
                        }
                        else
                        {
                            stBuilder.Append("," + format);
                        }
                    }
                }

                return stBuilder.ToString();
            }

        }



        public string ConvertToThisPixelFormat
        {
            get
            {
                return _convertToThisPixelFormat;
            }
            set
            {
                _convertToThisPixelFormat = value;
            }
        }

        public string FilterType
        {
            get
            {
                return _filterType;
            }
            set
            {
                _filterType = value;
            }
        }

        public string FilterGuid
        {
            get
            {
                return _filterGuid;
            }
            set
            {
                _filterGuid = value;
            }
        }


        public string FilterCategory
        {
            get
            {
                return _filterCategory;
            }
            set
            {
                _filterCategory = value;
            }
        }


        public string PathToDll
        {
            get
            {
                return _pathToDll;
            }
            set
            {
                _pathToDll = value;
            }
        }

        /// <summary>
        /// A plain string reference to a system filter by name. AppUserFilter also offers a typed
        /// reference, and nothing here keeps the two in step.
        /// </summary>
        public string SystemFilterName
        {
            get
            {
                return _systemFilterName;

            }
            set
            {
                _systemFilterName = value;
            }
        }

        public string SystemFilterGuid
        {
            get
            {
                return _systemFilterGuid;
            }
            set
            {
                _systemFilterGuid = value;
            }


        }


        /// <summary>
        /// The setter accepts any object, including null, without checking its type.
        /// </summary>
        public object DllFilterInstance
        {
            get
            {
                return _dllFilterInstance;
            }
            set
            {
                _dllFilterInstance = value;
            }
        }


        /// <summary>
        /// Read-only, and the backing field is private and set only in the constructor. Neither
        /// callers nor subclasses can change it, so it reads as the empty string.
        /// </summary>
        public string DefaultParameters
        {
            get
            {
                return _defaultParameters;
            }
        }

        public string Version
        {
            get
            {
                return _version;
            }
            set
            {
                _version = value;
            }
        }

        /// <summary>
        /// Stored apart from PathToDll and FileName, and no code here combines or checks the three
        /// against each other.
        /// </summary>
        public string DllFileName
        {
            get
            {
                return _dllFileName;
            }
            set
            {
                _dllFileName = value;
            }
        }
    }

    /// <summary>
    /// A filter tied to a system filter. It adds a typed SystemFilter reference on top of the name
    /// and GUID strings inherited from AppFilter.
    /// </summary>
    [Serializable()]
    public class AppUserFilter : AppFilter
    {
        private AppSystemFilter _systemFilter;
        /// <summary>
        /// Chains to the base constructor for the AppFilter defaults, including FilterType
        /// "SYSTEM", and leaves the SystemFilter link null until it is assigned.
        /// </summary>
        public AppUserFilter()
            : base()
        {
            _systemFilter = null;
        }

        /// <summary>
        /// Serializing a user filter also serializes the referenced AppSystemFilter, because the
        /// field is not excluded from serialization.
        /// </summary>
        public AppSystemFilter SystemFilter
        {
            get
            {
                return _systemFilter;
            }
            set
            {
                _systemFilter = value;
            }
        }
    }

    /// <summary>
    /// Adds no members. It differs from AppFilter only in its runtime type, which lets code tell a
    /// system filter apart from a user filter by type.
    /// </summary>
    [Serializable()]
    public class AppSystemFilter : AppFilter
    {
        public AppSystemFilter()
            : base()
        {
        }
    }
}
