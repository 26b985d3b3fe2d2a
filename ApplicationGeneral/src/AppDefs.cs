/*
 * Holds the application-wide constants as public static fields of a single class. They cover
 * filter name and identifier string pairs, filter group and filter type tags, storage folder
 * paths, settings file names with their first contents, aliases for web page addresses, and GUI
 * error codes. Each error code comes with a long detail message and a short message, and a set of
 * enums closes the class. No field is readonly or const, so any code that can see a field can
 * reassign it, and every later reader sees the new value. Static initializers run in textual
 * order, which matters wherever one field is built from another: the page aliases and the initial
 * settings text. Each error code is computed once, at class initialization, as a base value taken
 * from another class plus a fixed offset.
 */
using System;
using System.Windows.Forms;

namespace ApplicationGeneral
{
    // This class contains definitions needed across the entire application
    public class AppDefs
    {
        /// <summary>
        /// Every member of the class is static, so an instance made here has no state of its own.
        /// Members are read through the class name, as in AppDefs.NEWLINE, whether or not any
        /// instance exists.
        /// </summary>
        public AppDefs()
        {
        }

        // This is the split character for sepparating the parameters inside a Filter definition (e.g. FilterDefinition from FilterDefinition.ConcreteFilterDefinitions collection).
        public static string FILTER_PARAMETERS_SPLIT_CHAR = ";";
        // This is the index for the image we want to show in the previewImageForm window.
        public static int IMAGE_INDEX_FOR_PREVIEW_IMAGE_FORM = 5;
        // This is the index for the image we want to show in the RunBatchProcessing window.
        public static int IMAGE_INDEX_FOR_RUN_BATCH_PROCESSING_FORM = 18;
        // This content type is used in IFrame generation
        public static string CONTENT_TYPE_IMAGE = "IMAGE";
        // This content type is used in IFrame generation
        public static string CONTENT_TYPE_ORIGINAL_IMAGE = "ORIGINAL_IMAGE";
        // This is the standard way for representing a NEWLINE (cross-platform)
        public static string NEWLINE = System.Environment.NewLine;

        // Application settings
        private static string APPLICATION_CONTACT_WEB_PAGE = "http://www.vendor.example/connect/link.aspx?app=imgfproone&ver=1&minorver=0&action=contact";
        /// <summary>
        /// Copies the reference held by the private field above when the class is initialized.
        /// Static initializers run top to bottom, so this line has to stay below that field. Moved
        /// above it, A_C_W_P would read the field before it is set and stay null. Reassigning the
        /// private field later does not change A_C_W_P, because each field holds its own reference.
        /// </summary>
        public static string A_C_W_P = APPLICATION_CONTACT_WEB_PAGE;
        /// <summary>
        /// Private, so code outside this class can read the download page address only through
        /// A_D_W_P on the next line.
        /// </summary>
        private static string APPLICATION_DOWNLOAD_WEB_PAGE = "http://www.vendor.example/ImageFilterPro100/";
        /// <summary>
        /// Same ordering rule as A_C_W_P. It takes the value of the line above at initialization
        /// and does not follow later changes to that private field.
        /// </summary>
        public static string A_D_W_P = APPLICATION_DOWNLOAD_WEB_PAGE;
        /// <summary>
        /// Private like the two page fields above. Outside code reaches it only through A_AI_W_P.
        /// </summary>
        private static string APPLICATION_AFTER_INSTALL_WEB_PAGE = "http://www.vendor.example/connect/link.aspx?app=imgfproone&ver=1&minorver=0&action=afterInstall";
        /// <summary>
        /// Initialized from the private field directly above. Swapping these two lines would leave
        /// A_AI_W_P null, because the source field would not be assigned yet.
        /// </summary>
        public static string A_AI_W_P = APPLICATION_AFTER_INSTALL_WEB_PAGE;
        /// <summary>
        /// Private source for A_R_W_P. Its text is fixed here at compile time and has no other
        /// writer inside this class.
        /// </summary>
        private static string APPLICATION_REGISTER_WEB_PAGE = "http://www.vendor.example/connect/link.aspx?app=imgfproone&ver=1&minorver=0&action=register";
        /// <summary>
        /// Copy of the private register page field, taken once at class initialization. It must
        /// remain after that field in the source.
        /// </summary>
        public static string A_R_W_P = APPLICATION_REGISTER_WEB_PAGE;
        /// <summary>
        /// Private source for A_F_W_P, set by the same top-to-bottom static initialization as the
        /// other page fields.
        /// </summary>
        private static string APPLICATION_FORUM_WEB_PAGE = "http://www.vendor.example/connect/link.aspx?app=imgfproone&ver=1&minorver=0&action=forum";
        /// <summary>
        /// Copy of the private forum page field, taken when the class initializes. Later
        /// reassignments of either field do not affect the other.
        /// </summary>
        public static string A_F_W_P = APPLICATION_FORUM_WEB_PAGE;
        /// <summary>
        /// Public, unlike the four page fields above, so callers can read the version check address
        /// under this name or under A_V_C_P.
        /// </summary>
        public static string APPLICATION_VERSION_CHECK_PAGE = "http://www.vendor.example/connect/link.aspx?app=imgfproone&ver=1&minorver=0&action=checkAppVersion";
        /// <summary>
        /// Gets a copy of APPLICATION_VERSION_CHECK_PAGE at initialization. If code later reassigns
        /// one of the two public names, callers that use the other name keep seeing the old
        /// address.
        /// </summary>
        public static string A_V_C_P = APPLICATION_VERSION_CHECK_PAGE;
        /// <summary>
        /// Public like the version check page. Both this field and A_M_P on the next line can be
        /// read from outside the class.
        /// </summary>
        public static string APPLICATION_MOVIES_PAGE = "http://www.vendor.example/connect/link.aspx?app=imgfproone&ver=1&minorver=0&action=movies";
        /// <summary>
        /// Copy of APPLICATION_MOVIES_PAGE taken at initialization. The two names start out equal
        /// but are not linked after that.
        /// </summary>
        public static string A_M_P = APPLICATION_MOVIES_PAGE;


        // File Definitions
        public static char FILES_LAYOUT_SETTINGS_FILE_SEPARATOR = '=';
        /// <summary>
        /// Separator between key and value in each line of the application settings file. The line
        /// CHECK_FOR_NEW_VERSION=False, split on '=', gives the key CHECK_FOR_NEW_VERSION and the
        /// value False. It has the same value as the layout separator declared just above, but the
        /// two are separate fields, so changing one leaves the other as it is.
        /// </summary>
        public static char FILES_APPLICATION_SETTINGS_FILE_SEPARATOR = '=';
        /// <summary>
        /// A bare file name with no folder. When passed as-is to System.IO calls, it resolves
        /// against the process's current working directory, not the folder of the executable.
        /// </summary>
        public static string MARKED_IMAGES_FOR_DELETION = "markedImages.txt";

        // FILTER GROUP TYPE
        public static string FILTER_GROUP_TYPE_NORMAL = "NORMAL";
        /// <summary>
        /// Equals the name of FILTER_MODE.SEQUENCE, so FILTER_MODE.SEQUENCE.ToString() produces
        /// this same text.
        /// </summary>
        public static string FILTER_GROUP_TYPE_SEQUENCE = "SEQUENCE";
        /// <summary>
        /// The value is BOTH, not MIXED, and it matches the name of the FILTER_MODE.BOTH member.
        /// Code that compares group type text has to use this value; the field name will not match.
        /// </summary>
        public static string FILTER_GROUP_TYPE_MIXED = "BOTH";
        
		// FILTER TYPE
        // For system filters
		public static string FILTER_TYPE_SYSTEM_FILTER = "SYSTEM_FILTER";
        // For user based on system filters
        public static string FILTER_TYPE_USER_BASED_ON_SYSTEM_FILTER = "USER_BASED_ON_SYSTEM_FILTER";
        // For user based on DllImageFilter filters
        public static string FILTER_TYPE_USER_BASED_ON_DLL  = "DLL";
        // For user based on user definition (one image one processed image filters)
        public static string FILTER_TYPE_USER_BASED_ON_USER_DEFINITION  = "USER_BASED_ON_USER_DEFINITION";


        // FILTER NAME DEFINITIONS (The filter name section)
        public static string FILTER_NAME_BRIGHTNESS_CORRECTION_NEGATIVE = "BRIGHTNESS_CORRECTION_NEGATIVE";
        /// <summary>
        /// Treat this value as an opaque identifier and compare it as a whole string. It is tied to
        /// the name above only by the shared field-name stem and its position in the source.
        /// </summary>
        public static string FILTER_NAME_BRIGHTNESS_CORRECTION_NEGATIVE_GUID = "fd88bc62-4837-4947-bdcb-1745fc51ed35C-TIN556c9358-56dd-44c1-b3f0-2bcd5682befc";
        
        /// <summary>
        /// The value equals the field name without its FILTER_NAME_ prefix, as with most names
        /// here. BRIGHTNESS_CORRECTION_NEGATIVE above begins with this text, so a StartsWith test
        /// would match both filters, while an equality test keeps them apart.
        /// </summary>
        public static string FILTER_NAME_BRIGHTNESS_CORRECTION = "BRIGHTNESS_CORRECTION";
		/// <summary>
		/// Identifier paired with BRIGHTNESS_CORRECTION by its field name. Like the other _GUID
		/// fields, it is static and not readonly, so reassigning it changes what every later reader
		/// gets.
		/// </summary>
		public static string FILTER_NAME_BRIGHTNESS_CORRECTION_GUID = "ac5bb2fd-2f02-4ec2-89ca-bd7658a9a8b7C-TIN4f2fe066-0096-4e76-b631-8206ced81112";

		/// <summary>
		/// CONTRAST_STRETCH further down is a different string. Both begin with CONTRAST_, so only
		/// exact equality tells the two apart.
		/// </summary>
		public static string FILTER_NAME_CONTRAST_CORRECTION = "CONTRAST_CORRECTION";
		/// <summary>
		/// Opaque identifier for CONTRAST_CORRECTION. It is compared whole and carries no meaning
		/// in its parts that code here relies on.
		/// </summary>
		public static string FILTER_NAME_CONTRAST_CORRECTION_GUID = "85d20ecf-fa68-48df-b88d-ca017f04b283C-TIN28cabbc8-2e9f-4ac4-9816-08ff970d97cc";

		/// <summary>
		/// HSL_FILTERING and HSL_LINEAR on the next pair share the prefix HSL_. Matching on that
		/// prefix selects both.
		/// </summary>
		public static string FILTER_NAME_HSL_FILTERING = "HSL_FILTERING";
		public static string FILTER_NAME_HSL_FILTERING_GUID = "cc3fc30e-2c71-4adc-8d52-d312ab3bfb14C-TIN9d1e494e-6c1d-49af-8349-4d5653e3d8c9";

		/// <summary>
		/// Second of the two HSL_ names. The value is the field name without its prefix.
		/// </summary>
		public static string FILTER_NAME_HSL_LINEAR = "HSL_LINEAR";
		public static string FILTER_NAME_HSL_LINEAR_GUID = "1cf2d210-a94c-4aa3-8384-04eeea321914C-TINd524d3e6-67e5-401d-a111-cc3380760ec0";

		/// <summary>
		/// HUE_MODIFIER shares no prefix with any other name in this class, so even a prefix test
		/// finds only this filter.
		/// </summary>
		public static string FILTER_NAME_HUE_MODIFIER = "HUE_MODIFIER";
		public static string FILTER_NAME_HUE_MODIFIER_GUID = "f5bd2b4c-cab8-4ffe-979b-79b89cd23d42C-TIN870fa7a4-cc77-43d5-901a-3340d27c86ea";

		/// <summary>
		/// SATURATION_CORRECTION is a prefix of SATURATION_CORRECTION_NEGATIVE on the next pair.
		/// This mirrors the brightness pair above.
		/// </summary>
		public static string FILTER_NAME_SATURATION_CORRECTION = "SATURATION_CORRECTION";
		public static string FILTER_NAME_SATURATION_CORRECTION_GUID = "1d0a59f1-ca1f-409a-8ff2-e26d5360e98aC-TINd545b0bf-49d9-4221-a143-acae6f04399d";

		/// <summary>
		/// The negative variant differs from the previous value only by the _NEGATIVE suffix, so
		/// code that tells them apart has to compare whole strings.
		/// </summary>
		public static string FILTER_NAME_SATURATION_CORRECTION_NEGATIVE = "SATURATION_CORRECTION_NEGATIVE";
		public static string FILTER_NAME_SATURATION_CORRECTION_NEGATIVE_GUID = "da926d0c-1470-4e78-9997-e1e69fd2e6e3C-TIN8cdb49ac-1e64-43c3-8797-bee90deab30f";

		/// <summary>
		/// CHANNEL_FILTERING is distinct from the REPLACE_CHANNEL_ and EXTRACT_CHANNEL_ families.
		/// None of those contains this text.
		/// </summary>
		public static string FILTER_NAME_CHANNEL_FILTERING = "CHANNEL_FILTERING";
		public static string FILTER_NAME_CHANNEL_FILTERING_GUID = "c01d5acd-cc3d-4303-a148-0dfc45db4218C-TIN3ed8d0dd-25d2-4b1f-b3ab-991efb292e06";

		/// <summary>
		/// GAMMA_CORRECTION ends with _CORRECTION, like the brightness, contrast and saturation
		/// names. A suffix test on _CORRECTION would select all of them, including the negative
		/// variants, which end in _CORRECTION_NEGATIVE instead and so would not match.
		/// </summary>
		public static string FILTER_NAME_GAMMA_CORRECTION = "GAMMA_CORRECTION";
		public static string FILTER_NAME_GAMMA_CORRECTION_GUID = "ac2641f8-c1bb-4074-99f0-d33e7321f432C-TIN2ac39aac-7c9c-45b9-86b2-90564b457a1b";

		/// <summary>
		/// LEVELS_LINEAR ends with _LINEAR, as do HSL_LINEAR and YCBCR_LINEAR further down.
		/// </summary>
		public static string FILTER_NAME_LEVELS_LINEAR = "LEVELS_LINEAR";
		public static string FILTER_NAME_LEVELS_LINEAR_GUID = "d4538f92-195e-4c16-9bb3-5eeeb5b78f3bC-TINd88fe427-05d3-423c-bbe4-c81a4d9fb992";

		/// <summary>
		/// First of six REPLACE_CHANNEL_X_WITH_Y names, one for each ordered pair of two different
		/// channels (3 × 2 = 6). They contain the word WITH, unlike the 27 three-channel names
		/// below, so the two families never match each other exactly.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_WITH_GREEN = "REPLACE_CHANNEL_RED_WITH_GREEN";
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_WITH_GREEN_GUID = "779ba288-ddcd-4c70-9cb9-c58bb06cb894C-TINb645fe16-a5c4-4238-aa77-e1a68a5885b1";
		
		/// <summary>
		/// Second swap name. It reverses the pair from the previous value, so the two differ only
		/// in channel order.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_RED = "REPLACE_CHANNEL_GREEN_WITH_RED";
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_RED_GUID = "25f3f5fa-4d31-4f22-8187-111ce6d41b89C-TINf396db37-4fc7-4b51-a7dc-1e4ecc13147b";
		
		/// <summary>
		/// Third swap name, pairing green with blue.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_BLUE = "REPLACE_CHANNEL_GREEN_WITH_BLUE";
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_WITH_BLUE_GUID = "fa33377a-3d0c-4a44-a8ad-5a40d958ca19C-TIN7a8fd6f7-10e6-4240-a17a-e6d58748cf0d";
		
		/// <summary>
		/// Reverse of the previous pair, with blue first and green second.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_GREEN = "REPLACE_CHANNEL_BLUE_WITH_GREEN";
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_GREEN_GUID = "db373f36-fdb1-4ddb-960d-de2b952c7a02C-TINe3a4b000-a626-4a51-a575-b67a4b3f5a1b";
	
		/// <summary>
		/// Fifth of the six swap names.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_RED = "REPLACE_CHANNEL_BLUE_WITH_RED";
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_WITH_RED_GUID = "f52b3278-4f1a-404b-bd32-b5b3b1921d25C-TINc4c5bc14-bd21-48d7-a634-9353d386a3bc";

        /// <summary>
        /// Sixth and last swap name. It is listed after BLUE_WITH_RED rather than next to
        /// RED_WITH_GREEN, so the source order here does not follow the channel order.
        /// </summary>
        public static string FILTER_NAME_REPLACE_CHANNEL_RED_WITH_BLUE = "REPLACE_CHANNEL_RED_WITH_BLUE";
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_WITH_BLUE_GUID = "8e92a4a6-d88a-4852-ae80-f3232032a728C-TIN903cb597-b224-4727-9a2c-36cdd17e4854";

		/// <summary>
		/// First of 27 three-channel names. They are listed in the same base-3 order as
		/// REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS at the end of the class, so the k-th name here
		/// spells the same letters as the member with value k; RED_RED_RED is position 0, like
		/// ..._RRR = 0. Nothing in this class converts one form into the other; they match only by
		/// position and spelling.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_RED_RED = "REPLACE_CHANNEL_RED_RED_RED";
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_RED_RED_GUID = "3885a860-f671-48c2-ad17-254b1087c954C-TINaffd7158-75a7-4b22-98e8-b908ef57fc33";

		/// <summary>
		/// Position 1 in the three-channel run, matching ..._RRG = 1.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_RED_GREEN = "REPLACE_CHANNEL_RED_RED_GREEN";
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_RED_GREEN_GUID = "649731b1-3c9d-4660-a2d5-87bca84f1a11C-TIN2888ef6b-b00c-4b78-a75e-cbe64abcc9e4";

		/// <summary>
		/// Position 2, matching ..._RRB = 0·9 + 0·3 + 2 = 2.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_RED_BLUE = "REPLACE_CHANNEL_RED_RED_BLUE";
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_RED_BLUE_GUID = "76347385-686b-41c1-8c3e-16ecb902ab7eC-TIN78456395-4b3c-4b96-bf00-3e075a441dbb";

		/// <summary>
		/// Position 3, matching ..._RGR = 0·9 + 1·3 + 0 = 3.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_RED = "REPLACE_CHANNEL_RED_GREEN_RED";
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_RED_GUID = "ddea2378-3e1b-4694-a0b8-70e490c19655C-TIN9dd1e52b-91f6-4d19-8aa8-918c9a647079";

		/// <summary>
		/// Position 4, matching ..._RGG = 4.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_GREEN = "REPLACE_CHANNEL_RED_GREEN_GREEN";
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_GREEN_GUID = "cc1f2bcb-8fc0-4483-86bd-151dc22cdd01C-TINea07aa7c-8350-4488-81bb-286297e943fa";

		/// <summary>
		/// Position 5, matching ..._RGB = 0·9 + 1·3 + 2 = 5. Its channel words come in the order
		/// red, green, blue.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_BLUE = "REPLACE_CHANNEL_RED_GREEN_BLUE";
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_BLUE_GUID = "21a1f1bca-8fc0-4483-82bd-1517c228cd01C-TIN7a07a47c-8350-4888-81b3-2a62a7e9a3fb";

		/// <summary>
		/// Position 6, matching ..._RBR = 0·9 + 2·3 + 0 = 6.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_RED = "REPLACE_CHANNEL_RED_BLUE_RED";
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_RED_GUID = "601f8b39-411e-46dc-bab3-eed11e8b70d7C-TIN730624dc-2dbe-44fd-aa09-dccdc8dd1a9e";

		/// <summary>
		/// Position 7, matching ..._RBG = 7.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_GREEN = "REPLACE_CHANNEL_RED_BLUE_GREEN";
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_GREEN_GUID = "e5bf81f8-8b40-46c4-b78f-33fbb34e949eC-TIN7b41f572-bf15-4875-b0b8-e4651c2143e2";
		
		/// <summary>
		/// Position 8, matching ..._RBB = 8, the last name that starts with RED.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_BLUE = "REPLACE_CHANNEL_RED_BLUE_BLUE";
		public static string FILTER_NAME_REPLACE_CHANNEL_RED_BLUE_BLUE_GUID = "c47ee8ed-feda-44ff-bbc3-95df62a9d338C-TINf4550344-ca04-4fec-88fb-3c127b2b50a6";
		
		/// <summary>
		/// Position 9, the first name starting with GREEN, matching ..._GRR = 1·9 + 0 + 0 = 9.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_RED = "REPLACE_CHANNEL_GREEN_RED_RED";
        public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_RED_GUID = "8b4d5ba6-f0e9-420a-bc09-86e14fb60b9eC-TIN962eba7e-1f23-44fe-b8bf-0c06e79e5814";

		/// <summary>
		/// Position 10, matching ..._GRG = 10.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_GREEN = "REPLACE_CHANNEL_GREEN_RED_GREEN";
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_GREEN_GUID = "190a5756-47aa-48e6-b8ea-2703a36bb1e1C-TINc9464a1f-efed-404b-bb71-dd3d59eff9cd";

		/// <summary>
		/// Position 11, matching ..._GRB = 9 + 0 + 2 = 11.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_BLUE = "REPLACE_CHANNEL_GREEN_RED_BLUE";
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_RED_BLUE_GUID = "367a7472-7908-4d29-b0a0-369b189eb0fcC-TINceb1c971-5641-494a-adc6-95c63fd8b1aa";

		/// <summary>
		/// Position 12, matching ..._GGR = 9 + 3 + 0 = 12.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_RED = "REPLACE_CHANNEL_GREEN_GREEN_RED";
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_RED_GUID = "1d02371b-dcae-4c53-a054-87fbcc063550C-TIN26072dc9-a874-4b41-a5af-c65bce46209a";

		/// <summary>
		/// Position 13, matching ..._GGG = 9 + 3 + 1 = 13, the middle of the 27.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_GREEN = "REPLACE_CHANNEL_GREEN_GREEN_GREEN";
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_GREEN_GUID = "7d434479-c159-46da-8135-7bd6b0b714faC-TINf2e05635-27be-41f7-b53e-ad210f7a0ab0";

		/// <summary>
		/// Position 14, matching ..._GGB = 14.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_BLUE = "REPLACE_CHANNEL_GREEN_GREEN_BLUE";
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_GREEN_BLUE_GUID = "3f0921b5-b1e6-46bf-891d-db4e1dcdb504C-TINb3c4c13f-9a40-410a-8c42-08eaf9150ddc";

		/// <summary>
		/// Position 15, matching ..._GBR = 9 + 6 + 0 = 15.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_RED = "REPLACE_CHANNEL_GREEN_BLUE_RED";
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_RED_GUID = "360cad55-4272-4956-bf3b-2e79cd34e849C-TINf1c4f092-40ad-4d78-b9dc-7d4b8f68b4ce";

		/// <summary>
		/// Position 16, matching ..._GBG = 16.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_GREEN = "REPLACE_CHANNEL_GREEN_BLUE_GREEN";
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_GREEN_GUID = "7e93a13c-39d3-4df9-816b-9e0dd132849dC-TIN45deb629-0acf-4220-91b3-2b2a91f7a21d";

		/// <summary>
		/// Position 17, matching ..._GBB = 17, the last name that starts with GREEN.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_BLUE = "REPLACE_CHANNEL_GREEN_BLUE_BLUE";
		public static string FILTER_NAME_REPLACE_CHANNEL_GREEN_BLUE_BLUE_GUID = "b431256f-af79-40ba-b548-9a834ab1823cC-TIN2df93d23-b021-42ed-b53e-241105cb2321";

		/// <summary>
		/// Position 18, the first name starting with BLUE, matching ..._BRR = 2·9 = 18.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_RED = "REPLACE_CHANNEL_BLUE_RED_RED";
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_RED_GUID = "c33f25cb-b6a6-4bff-99b9-5be33c9e8bfeC-TIN0cf48922-3bff-484e-9141-c8abd412ae08";

		/// <summary>
		/// Position 19, matching ..._BRG = 19.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_GREEN = "REPLACE_CHANNEL_BLUE_RED_GREEN";
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_GREEN_GUID = "61ae21d8-05e9-4c99-8640-086ba37fb13dC-TIN2ab5af45-e879-4858-9399-740edda4f83c";

		/// <summary>
		/// Position 20, matching ..._BRB = 18 + 0 + 2 = 20.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_BLUE = "REPLACE_CHANNEL_BLUE_RED_BLUE";
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_RED_BLUE_GUID = "7a3aad27-3124-4648-b5f8-08cad7b2658aC-TIN8ddf6641-c824-434d-9faa-105b58411146";

		/// <summary>
		/// Position 21, matching ..._BGR = 18 + 3 + 0 = 21. Its channel words run in the reverse of
		/// red, green, blue.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_RED = "REPLACE_CHANNEL_BLUE_GREEN_RED";
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_RED_GUID = "8bd84511-2b7d-4f55-a2a3-9a83f7a2a57eC-TINfb80ca4b-d3ee-4bb8-a565-2f7bb1cd72fe";

		/// <summary>
		/// Position 22, matching ..._BGG = 22.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_GREEN = "REPLACE_CHANNEL_BLUE_GREEN_GREEN";
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_GREEN_GUID = "7637f40a-bbd3-4161-af99-e178c849d019C-TIN9b3c91c0-5baa-4fd7-9df8-fb2b639f1efc";

		/// <summary>
		/// Position 23, matching ..._BGB = 23.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_BLUE = "REPLACE_CHANNEL_BLUE_GREEN_BLUE";
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_BLUE_GUID = "764bea14-3369-42c9-986e-633afc8d2920C-TIN1450fe38-1429-4cfa-bd5a-113081eb9ff9";

		/// <summary>
		/// Position 24, matching ..._BBR = 18 + 6 + 0 = 24.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_RED = "REPLACE_CHANNEL_BLUE_BLUE_RED";
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_RED_GUID = "c002b444-1d07-494a-9454-4d96760b3a7dC-TINac942543-a29a-4493-9732-82ef8482b6bb";

		/// <summary>
		/// Position 25, matching ..._BBG = 25.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_GREEN = "REPLACE_CHANNEL_BLUE_BLUE_GREEN";
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_GREEN_GUID = "2bb8a9f1-275b-4abf-a18e-7310c62a9ed5C-TIN2f96dec6-b80e-4ce1-a33f-4caf069e3fce";

		/// <summary>
		/// Position 26, the last of the 27, matching ..._BBB = 18 + 6 + 2 = 26.
		/// </summary>
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_BLUE = "REPLACE_CHANNEL_BLUE_BLUE_BLUE";
		public static string FILTER_NAME_REPLACE_CHANNEL_BLUE_BLUE_BLUE_GUID = "4580dd3b-35a9-430a-9ad3-445dd60979cfC-TIN7b144061-82cd-4265-8225-639ca180d23b";

		/// <summary>
		/// COLOR_REMAPPING stands alone. No other value begins with COLOR_, because the field below
		/// named COLOR_FILTERING has the value COLORFILTERING.
		/// </summary>
		public static string FILTER_NAME_COLOR_REMAPPING = "COLOR_REMAPPING";
		public static string FILTER_NAME_COLOR_REMAPPING_GUID = "2ec0a6a5-a398-481d-9d66-70c471e93a02C-TIN258d9713-83d8-4fbb-bc62-c0b102e14704";

		/// <summary>
		/// First of three EXTRACT_CHANNEL_ names. The YCBCR_EXTRACT_CHANNEL_ values further down
		/// contain EXTRACT_CHANNEL_ in the middle, so a Contains test on it would select those too,
		/// while StartsWith would not.
		/// </summary>
		public static string FILTER_NAME_EXTRACT_CHANNEL_RED = "EXTRACT_CHANNEL_RED";
		public static string FILTER_NAME_EXTRACT_CHANNEL_RED_GUID = "962e9760-4118-420c-85d4-666c1d9b3775C-TINe0921a45-1f14-492f-b58e-97287a084e02";

		/// <summary>
		/// Green member of the EXTRACT_CHANNEL_ group, differing from the red one only in its last
		/// word.
		/// </summary>
		public static string FILTER_NAME_EXTRACT_CHANNEL_GREEN = "EXTRACT_CHANNEL_GREEN";
		public static string FILTER_NAME_EXTRACT_CHANNEL_GREEN_GUID = "955a4e43-bc5e-4635-850e-9e0c9470d484C-TIN7ab23ced-9ec7-43a3-9ac4-d4e9605fc235";

		/// <summary>
		/// Blue member of the EXTRACT_CHANNEL_ group.
		/// </summary>
		public static string FILTER_NAME_EXTRACT_CHANNEL_BLUE = "EXTRACT_CHANNEL_BLUE";
		public static string FILTER_NAME_EXTRACT_CHANNEL_BLUE_GUID = "da627f36-6bdc-49c8-856f-2705de0b2528C-TINabb4c239-3d08-45ea-b07c-dee2d7d57348";

		/// <summary>
		/// INVERT is a short name that is not part of any longer value here.
		/// </summary>
		public static string FILTER_NAME_INVERT = "INVERT";
		public static string FILTER_NAME_INVERT_GUID = "7131c6e4-01a5-4f09-a74a-1b0127b9d5dcC-TIN2bc7e2c1-8ed7-4d01-a32b-31ade98961bf";

		/// <summary>
		/// SEPIA, a single-word name like INVERT.
		/// </summary>
		public static string FILTER_NAME_SEPIA = "SEPIA";
		public static string FILTER_NAME_SEPIA_GUID = "a97aee13-a51a-8112-ab21-fe87ab13a112C-TIN78312e4f-12a8-3212-ab22-bafefdab12f9";

		/// <summary>
		/// THRESHOLD is a prefix of THRESHOLD_WITH_CARRY and a suffix of ITERATIVE_THRESHOLD,
		/// OTSU_THRESHOLD and SIS_THRESHOLD. Only exact equality tells these names apart.
		/// </summary>
		public static string FILTER_NAME_THRESHOLD = "THRESHOLD";
		public static string FILTER_NAME_THRESHOLD_GUID = "124abc18-a3b2-822b-efa1-fe21721234a6C-TIN78312e4f-12a8-3212-ab22-bafefdab12f9";

		/// <summary>
		/// First of seven values ending in _DITHERING: ORDERED, BAYER, BURKES, FLOYD_STEINBERG,
		/// JARVIS_JUDICE_NINKE, SIERRA and STUCKI. ERROR_DIFFUSION_TO_ADJACENT_NEIGHBOURS sits
		/// among them but has no such suffix.
		/// </summary>
		public static string FILTER_NAME_ORDERED_DITHERING = "ORDERED_DITHERING";
		public static string FILTER_NAME_ORDERED_DITHERING_GUID = "c12f49e8-9c85-4d00-b819-da17491420c7C-TINcdde4939-c467-4c25-b3b1-bb609bc8d8e8";

		/// <summary>
		/// Second _DITHERING value. The value equals the field name without its prefix.
		/// </summary>
		public static string FILTER_NAME_BAYER_DITHERING = "BAYER_DITHERING";
		public static string FILTER_NAME_BAYER_DITHERING_GUID = "117fefd4-07fc-4920-a592-b1ff482eb366C-TINdd03383d-f67e-4431-9d65-4bd78d4d1ec6";

		/// <summary>
		/// Third _DITHERING value.
		/// </summary>
		public static string FILTER_NAME_BURKES_DITHERING = "BURKES_DITHERING";
		public static string FILTER_NAME_BURKES_DITHERING_GUID = "b5fe1de6-e93a-4216-8075-9ad5056fcefeC-TIN6743f93a-ded0-4ea6-878c-e39d6de7665c";

		/// <summary>
		/// Listed with the dithering names but without the _DITHERING suffix, so a suffix test on
		/// _DITHERING leaves it out.
		/// </summary>
		public static string FILTER_NAME_ERROR_DIFFUSION_TO_ADJACENT_NEIGHBOURS = "ERROR_DIFFUSION_TO_ADJACENT_NEIGHBOURS";
		public static string FILTER_NAME_ERROR_DIFFUSION_TO_ADJACENT_NEIGHBOURS_GUID = "79bd9d58-b0c9-4405-bcb7-94e90b90409cC-TINe2a4aeb8-6422-4b0d-86c1-5413f3751b54";

		/// <summary>
		/// The value has underscores, FLOYD_STEINBERG_DITHERING, that the field name
		/// FLOYDSTEINBERGDITHERING lacks. Text matching has to use the value.
		/// </summary>
		public static string FILTER_NAME_FLOYDSTEINBERGDITHERING = "FLOYD_STEINBERG_DITHERING";
		public static string FILTER_NAME_FLOYDSTEINBERGDITHERING_GUID = "451d6eff-847c-4c8c-b6ae-2a9ec07d6eebC-TIN62ca6642-0fc8-42fe-9c1a-33fa3851196a";

		/// <summary>
		/// JARVIS_JUDICE_NINKE_DITHERING keeps underscores in both the field name and the value.
		/// </summary>
		public static string FILTER_NAME_JARVIS_JUDICE_NINKE_DITHERING = "JARVIS_JUDICE_NINKE_DITHERING";
		public static string FILTER_NAME_JARVIS_JUDICE_NINKE_DITHERING_GUID = "5f785fb5-31e9-41e9-ae11-21445936c695C-TINcb4624d0-886c-4b49-95f4-007d9e746606";

		/// <summary>
		/// SIERRA_DITHERING, another _DITHERING value.
		/// </summary>
		public static string FILTER_NAME_SIERRA_DITHERING = "SIERRA_DITHERING";
		public static string FILTER_NAME_SIERRA_DITHERING_GUID = "fbe684d7-6b64-4377-9410-160a66a6181aC-TIN2a160441-1495-4b10-83a1-d24f3382ae7c";

		/// <summary>
		/// STUCKI_DITHERING, the seventh and last _DITHERING value.
		/// </summary>
		public static string FILTER_NAME_STUCKI_DITHERING = "STUCKI_DITHERING";
		public static string FILTER_NAME_STUCKI_DITHERING_GUID = "891348f9-1909-4226-8fc1-e754ec1ca281C-TINbbbc3a27-547f-4015-8c37-c7893aa3f09d";

		/// <summary>
		/// The value THRESHOLD_WITH_CARRY has underscores that the field name THRESHOLDWITHCARRY
		/// does not. It also begins with THRESHOLD, the value of the earlier threshold name.
		/// </summary>
		public static string FILTER_NAME_THRESHOLDWITHCARRY = "THRESHOLD_WITH_CARRY";
		public static string FILTER_NAME_THRESHOLDWITHCARRY_GUID = "acaba222-bb1a-4a7b-ba0d-08ad3b32ec82C-TIN3a2e785f-90a8-41af-885e-10bfaa452c2a";

		/// <summary>
		/// This goes the other way from the pairs above: the field name has an underscore, but the
		/// value is COLORFILTERING. Searching stored text for COLOR_FILTERING will not find it.
		/// </summary>
		public static string FILTER_NAME_COLOR_FILTERING = "COLORFILTERING";
		public static string FILTER_NAME_COLOR_FILTERING_GUID = "5244ce08-28d4-4f73-85b7-6574f6631be0C-TIN76fee397-96ef-40bd-bec4-7eef16052c99";

		/// <summary>
		/// The field name EUCLIDEANCOLORFILTERING has no underscores, but the value
		/// EUCLIDEAN_COLOR_FILTERING does.
		/// </summary>
		public static string FILTER_NAME_EUCLIDEANCOLORFILTERING = "EUCLIDEAN_COLOR_FILTERING"; 
		public static string FILTER_NAME_EUCLIDEANCOLORFILTERING_GUID = "b665732d-1cdb-44fe-ad41-16f2fc0c2cd7C-TIN8a2c78ad-e581-4a16-801f-1030fd69e585";
		
		/// <summary>
		/// First of four grayscale names that GRAYSCALE_TYPE mirrors with a USING_ prefix.
		/// GRAYSCALE is a prefix of every other grayscale value, GRAYSCALETORGB included, so only
		/// equality selects this one.
		/// </summary>
		public static string FILTER_NAME_GRAYSCALE = "GRAYSCALE";
		/// <summary>
		/// Opaque identifier for GRAYSCALE. It is compared as a whole string like every other _GUID
		/// value.
		/// </summary>
		public static string FILTER_NAME_GRAYSCALE_GUID = "ab26e3c7-48b5-477c-817e-5f4ee29b72fcCTIN50f875a7-9c5d-48e4-af8b-1a6e52ef0bfc";

		/// <summary>
		/// Matches GRAYSCALE_TYPE.USING_GRAYSCALEBT709 by spelling after the USING_ prefix.
		/// </summary>
		public static string FILTER_NAME_GRAYSCALEBT709 = "GRAYSCALEBT709";
		public static string FILTER_NAME_GRAYSCALEBT709_GUID = "0d92da36-0c38-4f07-b98a-b693c7ad780bC-TINf6834b61-662c-4546-a7e7-0674b94344cb"; 

		/// <summary>
		/// Matches GRAYSCALE_TYPE.USING_GRAYSCALERMY by spelling after the USING_ prefix.
		/// </summary>
		public static string FILTER_NAME_GRAYSCALERMY = "GRAYSCALERMY";
 		public static string FILTER_NAME_GRAYSCALERMY_GUID = "6701b6e4-f4cb-43d7-b8a6-da18f2f5dc6fC-TIN85b5a452-9a69-4ec7-b99b-55bde694059b";
  
		/// <summary>
		/// Matches GRAYSCALE_TYPE.USING_GRAYSCALEY by spelling after the USING_ prefix. It is the
		/// last of the four mirrored names.
		/// </summary>
		public static string FILTER_NAME_GRAYSCALEY = "GRAYSCALEY";
		public static string FILTER_NAME_GRAYSCALEY_GUID = "85b5a452-9a69-4ec7-b99b-55bde694059bC-TINa3cb134d-a060-4151-9d84-7c52d282fe96";

		/// <summary>
		/// Begins with GRAYSCALE but has no counterpart in GRAYSCALE_TYPE.
		/// </summary>
		public static string FILTER_NAME_GRAYSCALETORGB = "GRAYSCALETORGB";
		public static string FILTER_NAME_GRAYSCALETORGB_GUID = "a5546677-5242-44e7-ad2e-68aeac9bb0f2C-TIN3695e958-2491-489b-8986-9908e6a4a71d";

		/// <summary>
		/// HISTOGRAM_EQUALIZATION, a value equal to its field name without the prefix.
		/// </summary>
		public static string FILTER_NAME_HISTOGRAM_EQUALIZATION = "HISTOGRAM_EQUALIZATION"; 
		public static string FILTER_NAME_HISTOGRAM_EQUALIZATION_GUID = "964021a5-d89b-4301-81c2-63b92a49a841C-TIN95bf9125-afa2-4839-8594-cb8e67bf469e";

		/// <summary>
		/// ROTATE_CHANNELS is a prefix of ROTATE_CHANNELS_TWICE on the next pair, so the two are
		/// told apart only by equality.
		/// </summary>
		public static string FILTER_NAME_ROTATE_CHANNELS = "ROTATE_CHANNELS";
		public static string FILTER_NAME_ROTATE_CHANNELS_GUID = "e936a7ff-c738-412d-b429-88666b926c19C-TINb1c4152a-4901-4aff-b43f-4f22b7dd6a9e";

		/// <summary>
		/// Extends the previous value with _TWICE.
		/// </summary>
		public static string FILTER_NAME_ROTATE_CHANNELS_TWICE = "ROTATE_CHANNELS_TWICE";
        public static string FILTER_NAME_ROTATE_CHANNELS_TWICE_GUID = "64078d56-bcc8-4920-ac48-95444931d0daC-TINfeaa5a9b-cdd5-4313-88a5-2212167c6cfa";

		/// <summary>
		/// Shares the CONTRAST_ prefix with CONTRAST_CORRECTION further up.
		/// </summary>
		public static string FILTER_NAME_CONTRAST_STRETCH = "CONTRAST_STRETCH";
		public static string FILTER_NAME_CONTRAST_STRETCH_GUID = "fea1b788-c147-4feb-b5d0-1d24beab23c9C-TIN6a5ae2e7-ac9f-45ec-bfe7-c2f703a12a4b";

		/// <summary>
		/// The field is named SOBEL, but the value is SOBEL_EDGE_DETECTOR.
		/// </summary>
		public static string FILTER_NAME_SOBEL = "SOBEL_EDGE_DETECTOR";
 		public static string FILTER_NAME_SOBEL_GUID = "9ea7ff42-87d0-4f6a-bb40-ff96fd26e4ecC-TINf5829fc8-03b7-4c7c-9418-3153704c0c93";

		/// <summary>
		/// The field is named CANNY, but the value is CANNY_EDGE_DETECTOR. Like the Sobel value, it
		/// ends with _EDGE_DETECTOR.
		/// </summary>
		public static string FILTER_NAME_CANNY = "CANNY_EDGE_DETECTOR";
		public static string FILTER_NAME_CANNY_GUID = "088ef13a-14d6-4d72-818f-a0d1c1b3bfefC-TIN62c7a5e1-d225-459c-9de9-836a5f454d4c";

		/// <summary>
		/// Third value ending with _EDGE_DETECTOR. Here the field name and the value agree.
		/// </summary>
		public static string FILTER_NAME_DIFFERENCE_EDGE_DETECTOR = "DIFFERENCE_EDGE_DETECTOR";
		public static string FILTER_NAME_DIFFERENCE_EDGE_DETECTOR_GUID = "0fd592aa-7e7f-4fd3-9e1f-15f339659b49C-TIN38c032df-5892-4c29-8dcb-63d71f977f40";

		/// <summary>
		/// Fourth value ending with _EDGE_DETECTOR. Its spelling HOMOGENITY must be kept exactly
		/// for string comparisons to match.
		/// </summary>
		public static string FILTER_NAME_HOMOGENITY_EDGE_DETECTOR = "HOMOGENITY_EDGE_DETECTOR";
		public static string FILTER_NAME_HOMOGENITY_EDGE_DETECTOR_GUID = "746ef334-830c-44cb-924e-ecb19a7d7cd2C-TINcbbc2a62-a7fe-4df6-9eb1-2c241e983f89";

		/// <summary>
		/// SIMPLE_POSTERIZATION begins with SIMPLE_, as does SIMPLE_SKELETONIZATION further down.
		/// </summary>
		public static string FILTER_NAME_SIMPLE_POSTERIZATION = "SIMPLE_POSTERIZATION";
		public static string FILTER_NAME_SIMPLE_POSTERIZATION_GUID = "a4822eb4-e4b0-42aa-bcfc-de7a15c8d2f8C-TINfe190eaf-8cbb-4385-bf20-e134d6fa103d";

		/// <summary>
		/// FLAT_FIELD_CORRECTION also ends with _CORRECTION, so a suffix test on _CORRECTION picks
		/// it up along with the brightness, contrast, saturation and gamma names.
		/// </summary>
		public static string FILTER_NAME_FLAT_FIELD_CORRECTION = "FLAT_FIELD_CORRECTION"; 
		public static string FILTER_NAME_FLAT_FIELD_CORRECTION_GUID = "0b1b7d2a-1930-44d2-9581-70693663cf08C-TIN01ae50a5-5008-4488-99aa-4dded2848320";

		/// <summary>
		/// BOTTOM_HAT and TOP_HAT, defined further down, both end with _HAT.
		/// </summary>
		public static string FILTER_NAME_BOTTOM_HAT = "BOTTOM_HAT";
		public static string FILTER_NAME_BOTTOM_HAT_GUID = "7778a2d7-c9cd-4ead-9249-432af47fc2cbC-TINbf91e146-4584-45c0-8398-374d99554e2e";

		/// <summary>
		/// The field is named CLOSING_FILTER, but the value is just CLOSING.
		/// </summary>
		public static string FILTER_NAME_CLOSING_FILTER = "CLOSING";
		public static string FILTER_NAME_CLOSING_FILTER_GUID = "cce9ab56-88a5-4ff0-9c25-a086f06ffc17C-TINd5f58d0f-8904-4458-bba8-c0a5ae7e81cc";

		/// <summary>
		/// The value is spelled DILATATION, the same as the field name.
		/// </summary>
		public static string FILTER_NAME_DILATATION = "DILATATION";
		public static string FILTER_NAME_DILATATION_GUID = "8b08df68-7657-4caf-bdff-6aeb81714760C-TIN1fca42ab-e71c-4560-a7c6-06fdae052bef";

		/// <summary>
		/// The field name ERROSION has one more R than the value EROSION. Text comparisons use the
		/// value.
		/// </summary>
		public static string FILTER_NAME_ERROSION = "EROSION";
		public static string FILTER_NAME_ERROSION_GUID = "0110e8c6-de88-44d4-8999-1fd242ef9741C-TIN40ec4e91-fc85-42a7-bb01-456cd5f485b7";

		/// <summary>
		/// OPENING has the same value as its field name.
		/// </summary>
		public static string FILTER_NAME_OPENING  = "OPENING";
		public static string FILTER_NAME_OPENING_GUID = "5b59bc21-051a-43f4-bb17-69a0630aadfdC-TIN3ad89e4f-056f-4d27-8815-3d102daebd55";

		/// <summary>
		/// The field is named TOPHAT_FILTER, but the value is TOP_HAT, with an underscore and no
		/// _FILTER.
		/// </summary>
		public static string FILTER_NAME_TOPHAT_FILTER = "TOP_HAT";
		public static string FILTER_NAME_TOPHAT_FILTER_GUID = "08da24c1-9b50-485d-9db3-2c225d6699ddC-TIN36f91b13-0ade-41ad-b156-d744a71c97ea";

		/// <summary>
		/// ADDITIVE_NOISE and SALT_AND_PEPPER_NOISE on the next pair both end with _NOISE.
		/// </summary>
		public static string FILTER_NAME_ADDITIVE_NOISE = "ADDITIVE_NOISE";
		public static string FILTER_NAME_ADDITIVE_NOISE_GUID = "8a57c550-e475-40d6-80f3-2af4175a121aC-TINb4226e65-e6ee-41b4-a4fd-50a10f59fd02";

		/// <summary>
		/// Second _NOISE value.
		/// </summary>
		public static string FILTER_NAME_SALT_AND_PEPPER_NOISE = "SALT_AND_PEPPER_NOISE";
		public static string FILTER_NAME_SALT_AND_PEPPER_NOISE_GUID = "94e385a1-09f6-4497-bbfa-0b92332a9bb2C-TIN0c32a4cd-bb7f-46ae-b59c-69f52df7cbb2";

		/// <summary>
		/// First of three EXTRACT_NORMALIZED_RGB_CHANNEL_ values. None of them contains
		/// EXTRACT_CHANNEL_, so they stay apart from the plain extract names above even under a
		/// Contains test.
		/// </summary>
		public static string FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_RED = "EXTRACT_NORMALIZED_RGB_CHANNEL_RED";
		public static string FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_RED_GUID = "8e453ad3-74a4-4cf2-9e31-392e8ca77ca2C-TIN9c9508e6-cc01-43f0-8cb2-ef95275e996f";

		/// <summary>
		/// Green member of the normalized extract group.
		/// </summary>
		public static string FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_GREEN = "EXTRACT_NORMALIZED_RGB_CHANNEL_GREEN";
		public static string FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_GREEN_GUID = "9f615b81-ea28-42b8-bce2-b841efad5760C-TIN59f248d5-2018-48e6-a049-1cb3c05fc2af";

		/// <summary>
		/// Blue member of the normalized extract group.
		/// </summary>
		public static string FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_BLUE = "EXTRACT_NORMALIZED_RGB_CHANNEL_BLUE";
		public static string FILTER_NAME_EXTRACT_NORMALIZED_RGB_CHANNEL_BLUE_GUID = "bef5f911-b58d-4bf1-99e1-df7682b8f36bC-TIN4cb4d01d-b45b-4e82-ae86-5726db126da7";

		/// <summary>
		/// EXTRACT_BIGGEST_BLOB begins with EXTRACT_, like the channel extract names, so a prefix
		/// test on EXTRACT_ is too broad to pick out one family.
		/// </summary>
		public static string FILTER_NAME_EXTRACT_BIGGEST_BLOB = "EXTRACT_BIGGEST_BLOB";
		public static string FILTER_NAME_EXTRACT_BIGGEST_BLOB_GUID = "fd3c6a10-76d8-4411-a569-3c2081e5b5c1C-TIN5d02b806-9bb6-4c72-b69f-2a23e956e138";

		/// <summary>
		/// BLOBS_FILTERING has the plural BLOBS, so it does not contain the BLOB_ text of the
		/// previous value.
		/// </summary>
		public static string FILTER_NAME_BLOBS_FILTERING = "BLOBS_FILTERING";
		public static string FILTER_NAME_BLOBS_FILTERING_GUID = "efd1ec57-785e-4406-a860-3e9fe0a89815C-TIN3c1c0e10-673c-448f-98bf-63d4f78f2ae2";

		/// <summary>
		/// First of three CANVAS_ values: CROP, FILL and MOVE. CANVAS_CROP ends with CROP, the
		/// plain crop value further down.
		/// </summary>
		public static string FILTER_NAME_CANVAS_CROP = "CANVAS_CROP";
		public static string FILTER_NAME_CANVAS_CROP_GUID = "d5e5106c-2625-4464-859c-c85d9f92c36aC-TINaf843c23-fe34-41b6-a8b4-820e4977d399";

		/// <summary>
		/// Second CANVAS_ value.
		/// </summary>
		public static string FILTER_NAME_CANVAS_FILL = "CANVAS_FILL";
		public static string FILTER_NAME_CANVAS_FILL_GUID = "e85244b0-2518-42ec-9dae-d8db5cec8407C-TINd6f3eb7c-1619-48f1-9845-d7916181447b";

		/// <summary>
		/// Third CANVAS_ value.
		/// </summary>
		public static string FILTER_NAME_CANVAS_MOVE = "CANVAS_MOVE";
		public static string FILTER_NAME_CANVAS_MOVE_GUID = "261e89e8-75f6-4bfc-b4ef-3d1dc1f2674dC-TINa0370691-cd55-411a-9cb0-ea3696d3a3d2";

		/// <summary>
		/// CONNECTED_COMPONENTS_LABELING has the same value as its field name.
		/// </summary>
		public static string FILTER_NAME_CONNECTED_COMPONENTS_LABELING = "CONNECTED_COMPONENTS_LABELING";
		public static string FILTER_NAME_CONNECTED_COMPONENTS_LABELING_GUID = "671d0ee8-7e63-4b26-9d02-ab746ca66bbaC-TIN9f12b7aa-97a2-41c7-8cb6-67f570e6b280";

		/// <summary>
		/// CORNERS_MARKER has the same value as its field name.
		/// </summary>
		public static string FILTER_NAME_CORNERS_MARKER = "CORNERS_MARKER";
		public static string FILTER_NAME_CORNERS_MARKER_GUID = "ef8bd1f5-9397-4b23-a5d2-e6a231213b73C-TIN9ea418b2-6280-409b-b902-1a365b7163be";

		/// <summary>
		/// JITTER, a single-word value.
		/// </summary>
		public static string FILTER_NAME_JITTER = "JITTER";
		public static string FILTER_NAME_JITTER_GUID = "c658b229-a94b-4a57-a5dd-d4b3be32d873C-TIN9192f9dd-6856-491d-91b4-e8ed58c1469c";

		/// <summary>
		/// The field is named MIRROR_X, but the value is MIRROR_X_AXIS. This value is not a prefix
		/// of MIRROR_X_Y_AXIS, though MIRROR_X_ is a prefix of both.
		/// </summary>
		public static string FILTER_NAME_MIRROR_X = "MIRROR_X_AXIS";
		public static string FILTER_NAME_MIRROR_X_GUID = "96fac891-ae85-4c2f-8bdd-c497a0c55e0fC-TIN630b52f1-88e6-40d4-aab9-cc705841b366";

		/// <summary>
		/// The value MIRROR_Y_AXIS adds _AXIS to the field name, as the other mirror names do.
		/// </summary>
		public static string FILTER_NAME_MIRROR_Y = "MIRROR_Y_AXIS";
		public static string FILTER_NAME_MIRROR_Y_GUID = "76f0425c-2536-4dd5-bdfe-0667d5cf0d73C-TIN8f74c141-f46b-4336-b1c8-dc141e637548";

		/// <summary>
		/// The value MIRROR_X_Y_AXIS adds _AXIS to the field name, the third of the mirror names.
		/// </summary>
		public static string FILTER_NAME_MIRROR_X_Y = "MIRROR_X_Y_AXIS";
		public static string FILTER_NAME_MIRROR_X_Y_GUID = "4be207ac-ef2d-401f-a21e-b0aafab1df86C-TIN829e5b29-18af-4186-8905-b78131a1da90";

		/// <summary>
		/// OIL_PAINTING has the same value as its field name.
		/// </summary>
		public static string FILTER_NAME_OIL_PAINTING = "OIL_PAINTING";
		public static string FILTER_NAME_OIL_PAINTING_GUID = "592a19de-1878-4736-a2f8-239abea0b957C-TIN8327a6c5-dc9d-47a7-8e24-7b4546d61c94";

		/// <summary>
		/// PIXELLATE has the same value as its field name.
		/// </summary>
		public static string FILTER_NAME_PIXELLATE = "PIXELLATE";
		public static string FILTER_NAME_PIXELLATE_GUID = "9d58a036-22dd-4700-ae7b-130d3ad7c8d0C-TINc69059a4-257a-445d-86ad-cf945f9ff2e3";

		/// <summary>
		/// Second value beginning with SIMPLE_, after SIMPLE_POSTERIZATION.
		/// </summary>
		public static string FILTER_NAME_SIMPLE_SKELETONIZATION = "SIMPLE_SKELETONIZATION";
		public static string FILTER_NAME_SIMPLE_SKELETONIZATION_GUID = "2aa1de72-0dab-43aa-aa72-d899b819c13bC-TIN1a0f99e7-cd7f-4cc5-8fb9-bfe05a3ba035";

		/// <summary>
		/// TEXTURED_FILTER, TEXTURED_MERGE and TEXTURER all begin with TEXTURE, so only equality
		/// separates the three.
		/// </summary>
		public static string FILTER_NAME_TEXTURED_FILTER = "TEXTURED_FILTER";
		public static string FILTER_NAME_TEXTURED_FILTER_GUID = "7a1f100f-d8a4-497b-b670-041a9413971fC-TINce82adef-a324-4188-a073-fa2c68858620";

		/// <summary>
		/// Differs from the previous value only in its last word.
		/// </summary>
		public static string FILTER_NAME_TEXTURED_MERGE = "TEXTURED_MERGE";
		public static string FILTER_NAME_TEXTURED_MERGE_GUID = "169aaf80-cca1-4270-9fa0-dc682fd3f341C-TIN75dbacf0-a7b5-4f8a-8410-5ed1f8325637";

		/// <summary>
		/// TEXTURER has no underscore and ends in R where the other two have D_.
		/// </summary>
		public static string FILTER_NAME_TEXTURER = "TEXTURER";
		public static string FILTER_NAME_TEXTURER_GUID = "247f365d-1e62-4299-a5ad-a942a88b439cC-TIN9ad87708-33eb-43c6-8808-c6dd9ea1d334";

		/// <summary>
		/// ADAPTIVE_SMOOTHING and CONSERVATIVE_SMOOTHING both end with _SMOOTHING.
		/// </summary>
		public static string FILTER_NAME_ADAPTIVE_SMOOTHING = "ADAPTIVE_SMOOTHING";
		public static string FILTER_NAME_ADAPTIVE_SMOOTHING_GUID = "5c7673ac-a8cd-4ee8-8ba7-e6316e6a253dC-TIN0b3e7de4-13bc-4d35-916d-b34bfb3bd501";

		/// <summary>
		/// Second _SMOOTHING value.
		/// </summary>
		public static string FILTER_NAME_CONSERVATIVE_SMOOTHING = "CONSERVATIVE_SMOOTHING";
		public static string FILTER_NAME_CONSERVATIVE_SMOOTHING_GUID = "a0747948-cbd5-4502-a042-3e61bd394957C-TIN9a20d98b-847e-4eff-9315-90f0fb24c827";

		/// <summary>
		/// MEDIAN and MEAN, defined further down, share the first two letters only, so neither is a
		/// prefix of the other.
		/// </summary>
		public static string FILTER_NAME_MEDIAN = "MEDIAN";
		public static string FILTER_NAME_MEDIAN_GUID = "d30ebdfb-d788-4b43-8f75-fcbb87c85dc9C-TIN13bd41a2-eedf-4a30-aa39-cd09ec3c4a7c";

		/// <summary>
		/// CROP is the last part of CANVAS_CROP, so an EndsWith test on CROP matches both filters.
		/// </summary>
		public static string FILTER_NAME_CROP = "CROP";
		public static string FILTER_NAME_CROP_GUID = "dc33704e-cfb6-4de2-85c2-a9bef898f7a1C-TINae02a8a5-0f33-4821-b76b-9a4737d8004a";

		/// <summary>
		/// No underscores inside the value, matching the field name. It begins with
		/// QUADRILATERALTRANSFORMATION, like the nearest-neighbour variant on the next pair.
		/// </summary>
		public static string FILTER_NAME_QUADRILATERALTRANSFORMATIONBILINEAR = "QUADRILATERALTRANSFORMATIONBILINEAR";
		public static string FILTER_NAME_QUADRILATERALTRANSFORMATIONBILINEAR_GUID = "5395ad0f-161a-43b9-bc39-8b001dd2ec51C-TINf7358afa-0d6f-4b79-9f4b-cf274c7b93d0";

		/// <summary>
		/// Differs from the previous value only in its last part, NEARESTNEIGHBOR.
		/// </summary>
		public static string FILTER_NAME_QUADRILATERALTRANSFORMATIONNEARESTNEIGHBOR = "QUADRILATERALTRANSFORMATIONNEARESTNEIGHBOR";
		public static string FILTER_NAME_QUADRILATERALTRANSFORMATIONNEARESTNEIGHBOR_GUID = "af0cf386-92f1-49a7-9a14-9287daa123d5C-TIN97787d69-deb5-48f5-a402-fda7f2d132f8";

		/// <summary>
		/// RESIZEBICUBIC, RESIZEBILINEAR and RESIZENEARESTNEIGHBOR are written without underscores,
		/// the same as their field names.
		/// </summary>
		public static string FILTER_NAME_RESIZEBICUBIC = "RESIZEBICUBIC";
		public static string FILTER_NAME_RESIZEBICUBIC_GUID = "d687ab52-86ee-400f-86dd-eb01261552d4C-TINa9ddbad1-84e6-4cec-826a-38f562fc3c10";

		/// <summary>
		/// Second RESIZE value, with no underscores.
		/// </summary>
		public static string FILTER_NAME_RESIZEBILINEAR = "RESIZEBILINEAR";
		public static string FILTER_NAME_RESIZEBILINEAR_GUID = "e29b1d11-3f0a-4f75-805e-f151b24ef817C-TIN8d5c5a4b-061b-4bba-80f4-0433d95fde1e";

		/// <summary>
		/// Third RESIZE value. Compare the rotate nearest-neighbour value further down, which does
		/// use underscores.
		/// </summary>
		public static string FILTER_NAME_RESIZENEARESTNEIGHBOR = "RESIZENEARESTNEIGHBOR";
		public static string FILTER_NAME_RESIZENEARESTNEIGHBOR_GUID = "808ca2f5-59ad-4814-9f64-0a93516a664eC-TINe9cc2233-0324-4a3a-a1ac-6925f9f9c335";

		/// <summary>
		/// ROTATEBICUBIC is written without underscores, like the resize values.
		/// </summary>
		public static string FILTER_NAME_ROTATEBICUBIC = "ROTATEBICUBIC";
		public static string FILTER_NAME_ROTATEBICUBIC_GUID = "d8814fc6-3eb6-46c5-91bd-c594c4ca88d9C-TIN285af58b-5d79-4850-a879-5fd41db05e54";

		/// <summary>
		/// ROTATEBILINEAR is written without underscores.
		/// </summary>
		public static string FILTER_NAME_ROTATEBILINEAR = "ROTATEBILINEAR";
		public static string FILTER_NAME_ROTATEBILINEAR_GUID = "ade01869-6b02-412f-a612-7ce6e8d0c7fcC-TINdf9b174f-a96a-4191-8e5d-79a60431c29f";

		/// <summary>
		/// The field name ROTATENEARESTNEIGHBOR has no underscores, but the value is
		/// ROTATE_NEAREST_NEIGHBOR. This breaks the pattern of the two rotate values above and of
		/// RESIZENEARESTNEIGHBOR.
		/// </summary>
		public static string FILTER_NAME_ROTATENEARESTNEIGHBOR = "ROTATE_NEAREST_NEIGHBOR";
		public static string FILTER_NAME_ROTATENEARESTNEIGHBOR_GUID = "5f748fd9-e096-4fe2-967a-f9a5b714fa45C-TIN9f5de08b-0a5d-4ea8-8683-9f190baf938f";

		/// <summary>
		/// SHRINK, a single-word value.
		/// </summary>
		public static string FILTER_NAME_SHRINK = "SHRINK";
		public static string FILTER_NAME_SHRINK_GUID = "edef1122-bedb-4e6b-8f09-1731fec3eab9C-TINf5430d3e-2dea-4dc8-834c-b9eeb243239f";

		/// <summary>
		/// The field name YCBCREXTRACT_CHANNEL_CR joins YCBCR and EXTRACT, but the value
		/// YCBCR_EXTRACT_CHANNEL_CR separates them with an underscore.
		/// </summary>
		public static string FILTER_NAME_YCBCREXTRACT_CHANNEL_CR = "YCBCR_EXTRACT_CHANNEL_CR";
		public static string FILTER_NAME_YCBCREXTRACT_CHANNEL_CR_GUID = "3d006069-b2b9-4522-aba4-bff79fab2d57C-TIN4a9108f3-516d-4011-84e6-680fc6cd32f7";

		/// <summary>
		/// Same naming split as the previous pair, ending in CB.
		/// </summary>
		public static string FILTER_NAME_YCBCREXTRACT_CHANNEL_CB = "YCBCR_EXTRACT_CHANNEL_CB";
		public static string FILTER_NAME_YCBCREXTRACT_CHANNEL_CB_GUID = "da73da31-3249-4fa1-beab-c5a6b07f64bfC-TINfcb5ab1f-534c-4a60-8529-7532fb0af347";

		/// <summary>
		/// Same naming split, ending in Y. It is the last of the three YCbCr extract names.
		/// </summary>
		public static string FILTER_NAME_YCBCREXTRACT_CHANNEL_Y = "YCBCR_EXTRACT_CHANNEL_Y";
		public static string FILTER_NAME_YCBCREXTRACT_CHANNEL_Y_GUID = "38b66ef1-e756-4805-b517-ff265f1950f8C-TIN98e320e7-b22e-466d-92a5-1ebef73c1510";

		/// <summary>
		/// YCBCR_FILTERING and YCBCR_LINEAR both begin with YCBCR_, as do the three extract values
		/// above.
		/// </summary>
		public static string FILTER_NAME_YCBCR_FILTERING = "YCBCR_FILTERING";
		public static string FILTER_NAME_YCBCR_FILTERING_GUID = "78b9110b-7592-41eb-92b4-66c1ce3097dcC-TIN54bc27c5-7623-49cf-92e0-7da98544f06c";

		/// <summary>
		/// YCBCR_LINEAR, the third value ending in _LINEAR.
		/// </summary>
		public static string FILTER_NAME_YCBCR_LINEAR = "YCBCR_LINEAR";
		public static string FILTER_NAME_YCBCR_LINEAR_GUID = "eacddfc9-3702-448d-bb44-fa69d14cc9b9C-TINe4e807a8-76f3-42e4-a4a2-8314ee59c44f";

		/// <summary>
		/// Ends with THRESHOLD, like the Otsu and SIS values on the next pairs.
		/// </summary>
		public static string FILTER_NAME_ITERATIVE_THRESHOLD = "ITERATIVE_THRESHOLD";
		public static string FILTER_NAME_ITERATIVE_THRESHOLD_GUID = "605c0ab9-1d8d-48a9-84db-3dce89b0f127C-TIN621ae494-c3cd-4ac8-8948-95b62cc954cf";

		/// <summary>
		/// Second value ending in _THRESHOLD.
		/// </summary>
		public static string FILTER_NAME_OTSU_THRESHOLD = "OTSU_THRESHOLD";
		public static string FILTER_NAME_OTSU_THRESHOLD_GUID = "67bcb717-8304-4116-b36c-8400d1440a25C-TINf8ff4d0d-a38b-47c7-843e-3c5b3d2792df";

		/// <summary>
		/// Third value ending in _THRESHOLD.
		/// </summary>
		public static string FILTER_NAME_SIS_THRESHOLD = "SIS_THRESHOLD";
		public static string FILTER_NAME_SIS_THRESHOLD_GUID = "16162c18-a557-414c-9ed2-38f0a170bf87C-TIN9354d044-931f-485c-8dbf-c42fa3fc3e97";

		/// <summary>
		/// CONVOLUTION has the same value as its field name.
		/// </summary>
		public static string FILTER_NAME_CONVOLUTION = "CONVOLUTION";
		public static string FILTER_NAME_CONVOLUTION_GUID = "e83d3b41-ff48-4b16-9a37-e2f30c49ca94C-TIN609e0e61-1042-4e75-920a-c1cd3387f676";

		/// <summary>
		/// BLUR is the last part of GAUSSIAN_BLUR, so an EndsWith test on BLUR selects both.
		/// </summary>
		public static string FILTER_NAME_BLUR = "BLUR";
		public static string FILTER_NAME_BLUR_GUID = "5465763c-fd41-4491-9bf5-c1ba301cd61dC-TIN9e609db4-b6a0-4a17-9d6d-9597879d390a";

		/// <summary>
		/// EDGES does not end with _EDGE_DETECTOR, so it stays apart from the four edge detector
		/// values.
		/// </summary>
		public static string FILTER_NAME_EDGES = "EDGES";
		public static string FILTER_NAME_EDGES_GUID = "cb533474-c666-4c27-9907-cf4c7c81a429C-TIN78c8b201-20b4-43f2-8bd0-80c31c66a1bd";

		/// <summary>
		/// Begins with GAUSSIAN_, as does GAUSSIAN_SHARPEN.
		/// </summary>
		public static string FILTER_NAME_GAUSSIAN_BLUR = "GAUSSIAN_BLUR";
		public static string FILTER_NAME_GAUSSIAN_BLUR_GUID = "96dc56b0-63b8-4723-abb5-6ad314bdc4c6C-TINa14cd666-ff5b-4f09-84a9-6a95579a18c0";

		/// <summary>
		/// MEAN is not a prefix of MEDIAN, so the two cannot collide under StartsWith.
		/// </summary>
		public static string FILTER_NAME_MEAN = "MEAN"; 
		public static string FILTER_NAME_MEAN_GUID = "25ae5d5b-40f4-4db3-8b41-b9a5ed0ea6a7C-TINf9408a31-9adb-47b9-87d9-40f06382fb20";

		/// <summary>
		/// SHARPEN is the last part of GAUSSIAN_SHARPEN.
		/// </summary>
		public static string FILTER_NAME_SHARPEN = "SHARPEN";
		public static string FILTER_NAME_SHARPEN_GUID = "46687403-3809-435c-9d6f-23d15b34e5cdC-TINa7dc369b-b24a-4540-a574-ba6d442a519c";

		/// <summary>
		/// Second value beginning with GAUSSIAN_.
		/// </summary>
		public static string FILTER_NAME_GAUSSIAN_SHARPEN = "GAUSSIAN_SHARPEN"; 
		public static string FILTER_NAME_GAUSSIAN_SHARPEN_GUID = "99c1ae91-4903-497c-946d-224648222900C-TIN197be66e-b90e-40ee-abd2-76ce6ccbac57";

		/// <summary>
		/// TEXT_WATERMARK_IMAGE has the same value as its field name.
		/// </summary>
		public static string FILTER_NAME_TEXT_WATERMARK_IMAGE = "TEXT_WATERMARK_IMAGE";
		public static string FILTER_NAME_TEXT_WATERMARK_IMAGE_GUID = "c1916564-7ea4-46a3-9762-6b43ba39e407C-TINf17a2db8-43c7-4cf0-82cd-697dc3b31132";

		/// <summary>
		/// The value BOX_FILTER keeps _FILTER, unlike CLOSING and TOP_HAT, whose field names end in
		/// _FILTER but whose values do not.
		/// </summary>
		public static string FILTER_NAME_BOX_FILTER = "BOX_FILTER";
		public static string FILTER_NAME_BOX_FILTER_GUID = "5d2a5d9a-fc64-4cd3-8089-b97c47c51990C-TIN39673feb-3a49-4efd-89f3-5fa50b247cb6";

		/// <summary>
		/// BLACK_AND_WHITE_FILTER keeps the _FILTER suffix in its value.
		/// </summary>
		public static string FILTER_NAME_BLACK_AND_WHITE_FILTER = "BLACK_AND_WHITE_FILTER";
		public static string FILTER_NAME_BLACK_AND_WHITE_FILTER_GUID = "bb7c5f72-07ff-49d1-8e92-82e922849dafC-TINe93e3ae7-d3ac-4acd-83d4-f2690e349501";

		/// <summary>
		/// DROP_SHADOW has the same value as its field name.
		/// </summary>
		public static string FILTER_NAME_DROP_SHADOW = "DROP_SHADOW";
		public static string FILTER_NAME_DROP_SHADOW_GUID = "126c3738-03c3-4247-8551-83df86fcd5beC-TIN5867f270-f53d-4e26-bd5d-c91217b6220b";

		/// <summary>
		/// FISH_EYE has the same value as its field name.
		/// </summary>
		public static string FILTER_NAME_FISH_EYE = "FISH_EYE";
		public static string FILTER_NAME_FISH_EYE_GUID = "95a07e98-c8ba-4eb0-8768-7f8f7f8f4e3aC-TINfa81c3a1-8158-4674-99b6-0da8b848730b";

		/// <summary>
		/// FLOOR_REFLECTION_FILTER keeps _FILTER in its value.
		/// </summary>
		public static string FILTER_NAME_FLOOR_REFLECTION_FILTER = "FLOOR_REFLECTION_FILTER";
		public static string FILTER_NAME_FLOOR_REFLECTION_FILTER_GUID = "17047921-7531-4f46-b992-e6b7a5dc6457C-TIN2381c368-2f5e-4751-894c-cbf19690b506";

		/// <summary>
		/// POLAROID_FRAME has the same value as its field name.
		/// </summary>
		public static string FILTER_NAME_POLAROID_FRAME = "POLAROID_FRAME";
		public static string FILTER_NAME_POLAROID_FRAME_GUID = "7c411368-050e-4881-aaa2-df449296ea8eC-TIN97e87f08-b62a-4883-b9db-f9602381e066";

		/// <summary>
		/// ROUNDED_CORNERS is distinct from CORNERS_MARKER. One has CORNERS at the end and the
		/// other at the start.
		/// </summary>
		public static string FILTER_NAME_ROUNDED_CORNERS = "ROUNDED_CORNERS";
		public static string FILTER_NAME_ROUNDED_CORNERS_GUID = "af8e8a02-aacf-441c-a9aa-d13f7bd1504eC-TIN56f1fb12-bcdc-4237-9f80-9432af82a68a";

		/// <summary>
		/// SKEW, a single-word value.
		/// </summary>
		public static string FILTER_NAME_SKEW = "SKEW";
		public static string FILTER_NAME_SKEW_GUID = "def258c7-8cd9-4746-bc0e-8b7bcc1c1777C-TIN052fe909-8985-4ef6-93c6-654d117f46ba";

		/// <summary>
		/// Last name and identifier pair in the class.
		/// </summary>
		public static string FILTER_NAME_NO_ACTION = "NO_ACTION";
		public static string FILTER_NAME_NO_ACTION_GUID = "a67cb202-e6c0-48ac-b4b8-1b3ca5ca61e4C-TINb536ce19-8555-4614-ac12-964afddd70dd";


        // This is the Storage Path for the File Group Xml Storage files
        public static string FILTER_GROUP_STORAGE_PATH_FOR_XML = "Storage\\XML\\FilterGroups";
        // This is the storage path for the User filter 'Based on System filter' Xml Storage files
        public static string USER_FILTER_BASED_ON_SYSTEM_STORAGE_PATH_FOR_XML = "Storage\\XML\\UserFiltersBasedOnSystem";
        // This is the storage path for the User filter 'Based on Dll filter' Xml Storage files
        public static string USER_FILTER_BASED_ON_DLL_STORAGE_PATH_FOR_XML = "Storage\\XML\\UserFiltersBasedOnDLL";
        // This is the storage path for the Dll filter (this is where the files from the dll folder are saved)
        public static string DLL_FILTER_STORAGE_PATH_FOR_XML = "Storage\\XML\\DllFilterStorage";
        // This is the local temporary folder for storage storage  
        public static string LOCAL_TEMPORARY_FOLDER_STORAGE = "Storage\\TEMP\\LocalTemporaryFolder";
        // This is the Storage path for the filter definition context values (e.g. FilterDefinition DefaultValue attributes, ImageFilterProOne.FilterDefinition files)
        public static string STORAGE_FOLDER_FOR_FILTER_DEFINITION_CONTEXT_VALUES = "Storage\\FilterDefinitions";

        // This is the ImageFilterPro help file name
        public static string IMAGEFILTERPRO_HELP_FILE = "defaultImageFilterPro.html";



        //This is the path where we store the application settings (e.g. key combination)
        public static string FILES_APPLICATION_SETTINGS_FILE = "applicationSettings.file";
        /// <summary>
        /// A bare file name, like the application settings file above. System.IO resolves it
        /// against the current working directory unless a caller adds a folder.
        /// </summary>
        public static string FILES_LAYOUT_SETTINGS_FILE = "layoutSettings.file";

        // This is the description of the content of the application settings file
        public static string FILES_CONTENT_INITIAL_APPLICATION_SETTINGS = "CHECK_FOR_NEW_VERSION=False" + AppDefs.NEWLINE + "APPLICATION_START_UP_MODE=" + AppDefs.FILTER_MODE.NORMAL;
        // This is the description of the application setting properties
        public static string APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION = "CHECK_FOR_NEW_VERSION";
        /// <summary>
        /// The initial settings text above writes this key out literally instead of using this
        /// field. Renaming this value without editing that text would make the two disagree.
        /// </summary>
        public static string APPLICATION_SETTINGS_START_UP_MODE = "APPLICATION_START_UP_MODE";

        // This is the description of the content of the layout settings file
        public static string FILES_CONTENT_INITIAL_LAYOUT_SETTINGS = "BIG_ICONS_OR_SMALL_ICONS=true" + AppDefs.NEWLINE + "TOOLTIPS_ACTIVATED=true";
        // This is the description of the layout setting properties
        public static string LAYOUT_SETTINGS_BIG_ICONS_OR_SMALL_ICONS = "BIG_ICONS_OR_SMALL_ICONS";
        /// <summary>
        /// The initial layout text writes out both layout keys literally, so each of these fields
        /// has to keep exactly the text used there.
        /// </summary>
        public static string LAYOUT_SETTINGS_TOOLTIPS_ACTIVATED = "TOOLTIPS_ACTIVATED";


        // These are the error codes and messages sent by the GUI
		public static int ERROR_GUI_MOUSE_RELATED_FUNCTIONALITIES_ARE_NOT_AVAILABLE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 2;
		/// <summary>
		/// The _DETAILS string of each triple gives the longer explanation. The _TEXT string that
		/// follows is the short form.
		/// </summary>
		public static string ERROR_GUI_MOUSE_RELATED_FUNCTIONALITIES_ARE_NOT_AVAILABLE_DETAILS = "Mouse related functionalities are not available in the application because the mouse hook could not be installed!";
		/// <summary>
		/// Short form of the mouse error, shorter than its _DETAILS string.
		/// </summary>
		public static string ERROR_GUI_MOUSE_RELATED_FUNCTIONALITIES_ARE_NOT_AVAILABLE_TEXT = "Mouse related functionalities are not available in the application!";

		/// <summary>
		/// Offset 6, the next value used after 2.
		/// </summary>
		public static int ERROR_GUI_KEY_ACTIONS_IS_DISABLED = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 6;
		/// <summary>
		/// The key combination is written into this literal text, so changing the actual binding
		/// elsewhere would leave this message naming the old keys.
		/// </summary>
		public static string ERROR_GUI_KEY_ACTIONS_IS_DISABLED_DETAILS = "Key actions are disabled. The default key combination for enabling key actions is : CTRL+SHIFT+ALT+I";
		public static string ERROR_GUI_KEY_ACTIONS_IS_DISABLED_TEXT = "Key actions are disabled.";

		/// <summary>
		/// Offset 7. The field name is spelled COBINATIONS, and every reference has to use that
		/// exact spelling.
		/// </summary>
		public static int ERROR_GUI_COULD_NOT_SAVE_KEY_COBINATIONS = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 7;
		public static string ERROR_GUI_COULD_NOT_SAVE_KEY_COBINATIONS_DETAILS = "There was a problem trying to save the key combinations and settings!";
			public static string ERROR_GUI_COULD_NOT_SAVE_KEY_COBINATIONS_TEXT = "Could not save the key combinations (and settings)!";

		/// <summary>
		/// Offset 8.
		/// </summary>
		public static int ERROR_GUI_ALL_KEY_COMBINATIONS_MUST_HAVE_A_KEY_ASSIGNED = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 8;
		public static string ERROR_GUI_ALL_KEY_COMBINATIONS_MUST_HAVE_A_KEY_ASSIGNED_DETAILS = "There is at least one key combination which has no key assigned. All key combinations must have a key assigned!";
		public static string ERROR_GUI_ALL_KEY_COMBINATIONS_MUST_HAVE_A_KEY_ASSIGNED_TEXT = "All key combinations must have a key assigned!";

		/// <summary>
		/// Offset 9.
		/// </summary>
		public static int ERROR_GUI_THERE_MUST_NOT_BE_DUPLICATE_KEY_COMBINATIONS = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 9;
		public static string ERROR_GUI_THERE_MUST_NOT_BE_DUPLICATE_KEY_COMBINATIONS_DETAILS = "There are at least two key combinations having the same key! Please change the key combinations so that there are no duplicates!";
		public static string ERROR_GUI_THERE_MUST_NOT_BE_DUPLICATE_KEY_COMBINATIONS_TEXT = "There are duplicate key combinations!";

		/// <summary>
		/// Offset 10. Its _DETAILS string ends with a colon, so text appended directly after it
		/// reads as the list of saved settings.
		/// </summary>
		public static int ERROR_GUI_NOT_ALL_SETTINGS_HAVE_BEEN_SAVED_CHECK_DETAILS = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 10;
		public static string ERROR_GUI_NOT_ALL_SETTINGS_HAVE_BEEN_SAVED_CHECK_DETAILS_DETAILS = "The following settings have been saved:";
		public static string ERROR_GUI_NOT_ALL_SETTINGS_HAVE_BEEN_SAVED_CHECK_DETAILS_TEXT = "Not all settings have been saved! Please check the details!";

		/// <summary>
		/// Offset 15. Despite the ERROR_ prefix, its _TEXT is a yes/no question and its _DETAILS
		/// explains the two answers.
		/// </summary>
		public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 15;
		public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION_DETAILS = "Press 'Yes' to open the page with the movies. Press 'No' otherwise!";
		public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION_TEXT = "Are you sure you want to view the movies for the application?";

		/// <summary>
		/// Offset 19.
		/// </summary>
		public static int ERROR_GUI_COULD_NOT_RETRIEVE_KEY_SETTINGS_FROM_FILE_LINE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 19;
        public static string ERROR_GUI_COULD_NOT_RETRIEVE_KEY_SETTINGS_FROM_FILE_LINE_DETAILS = "Could not retrieve key settings from a line in the configuration file!";
		public static string ERROR_GUI_COULD_NOT_RETRIEVE_KEY_SETTINGS_FROM_FILE_LINE_TEXT = "Could not retrieve key settings from line in configuration file!";
		
        /// <summary>
        /// Offset 24. The _DETAILS and _TEXT strings are identical here.
        /// </summary>
        public static int ERROR_GUI_THERE_WAS_A_PROBLEM_HANDLING_MOUSE_ACTIVITY = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 24;
        public static string ERROR_GUI_THERE_WAS_A_PROBLEM_HANDLING_MOUSE_ACTIVITY_DETAILS = "There was a problem handling the mouse activity!";
		public static string ERROR_GUI_THERE_WAS_A_PROBLEM_HANDLING_MOUSE_ACTIVITY_TEXT = "There was a problem handling the mouse activity!";
		
        /// <summary>
        /// Offset 25, the start of a contiguous run through 95 in source order.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_ADD_IMAGE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 25;
        public static string ERROR_GUI_COULD_NOT_ADD_IMAGE_DETAILS = "There was a problem trying to add the image!";
        public static string ERROR_GUI_COULD_NOT_ADD_IMAGE_TEXT = "Could not add image!";

        /// <summary>
        /// Offset 26.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_REMOVE_IMAGE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 26;
        public static string ERROR_GUI_COULD_NOT_REMOVE_IMAGE_DETAILS = "There was a problem trying to remove the image!";
        public static string ERROR_GUI_COULD_NOT_REMOVE_IMAGE_TEXT = "Could not remove image!";

        /// <summary>
        /// Offset 27.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_REMOVE_CONTAINER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 27;
        public static string ERROR_GUI_COULD_NOT_REMOVE_CONTAINER_DETAILS = "There was a problem trying to remove the container!";
        public static string ERROR_GUI_COULD_NOT_REMOVE_CONTAINER_TEXT = "Could not remove container!";

        /// <summary>
        /// Offset 28.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_INITIALIZE_CONTAINER_FORM = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 28;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_CONTAINER_FORM_DETAILS = "There was a problem trying initialize the Container form! This is the form which holds all the image items!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_CONTAINER_FORM_TEXT = "Could not initialize Container form!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_CONTAINER_CONTROL = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 29;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_CONTAINER_CONTROL_DETAILS = "There was a problem trying to initialize the Container control!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_CONTAINER_CONTROL_TEXT = "Could not initialize container control!";

        /// <summary>
        /// Offset 30.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_READ_IMAGE_FROM_XML_STORAGE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 30;
        public static string ERROR_GUI_COULD_NOT_READ_IMAGE_FROM_XML_STORAGE_DETAILS = "There was a problem trying to read image from XML storage file!";
        public static string ERROR_GUI_COULD_NOT_READ_IMAGE_FROM_XML_STORAGE_TEXT = "Could not read image from XML storage!";

        public static int ERROR_GUI_COULD_NOT_CREATE_XML_STORAGE_FOR_IMAGE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 31;
        public static string ERROR_GUI_COULD_NOT_CREATE_XML_STORAGE_FOR_IMAGE_DETAILS = "There was a problem trying to create an XML storage file for image!";
        public static string ERROR_GUI_COULD_NOT_CREATE_XML_STORAGE_FOR_IMAGE_TEXT = "Could not create XML storage file for image!";

        public static int ERROR_GUI_COULD_NOT_LOAD_ALL_IMAGES_INTO_CONTAINERS = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 32;
        public static string ERROR_GUI_COULD_NOT_LOAD_ALL_IMAGES_INTO_CONTAINERS_DETAILS = "There was a problem trying to load all images into containers!";
        public static string ERROR_GUI_COULD_NOT_LOAD_ALL_IMAGES_INTO_CONTAINERS_TEXT = "Could not load all images into containers!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_FILTERS_OVERVIEW_WINDOW = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 33;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_FILTERS_OVERVIEW_WINDOW_DETAILS = "There was a problem trying to initialize the filters overview window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_FILTERS_OVERVIEW_WINDOW_TEXT = "Could not initialize filters overview window!";

        /// <summary>
        /// Offset 34.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_CREATE_XML_STORAGE_FOR_FILTER_GROUPS = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 34;
        public static string ERROR_GUI_COULD_NOT_CREATE_XML_STORAGE_FOR_FILTER_GROUPS_DETAILS = "There was a problem trying to initialize the filters overview window!";
        public static string ERROR_GUI_COULD_NOT_CREATE_XML_STORAGE_FOR_FILTER_GROUPS_TEXT = "Could not load all initialize filters overview window!";

        public static int ERROR_GUI_COULD_NOT_ADD_NEW_FILTER_GROUP = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 35;
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_FILTER_GROUP_DETAILS = "There was a problem trying to add a new filter group!";
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_FILTER_GROUP_TEXT = "Could not add a new filter group!";

        public static int ERROR_GUI_COULD_NOT_READ_FILTER_GROUP_FROM_XML_STORAGE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 36;
        public static string ERROR_GUI_COULD_NOT_READ_FILTER_GROUP_FROM_XML_STORAGE_DETAILS = "There was a problem trying to read filter group from XML storage file!";
        public static string ERROR_GUI_COULD_NOT_READ_FILTER_GROUP_FROM_XML_STORAGE_TEXT = "Could not read filter group from XML storage file!";

        public static int ERROR_GUI_COULD_NOT_LOAD_ALL_FILTERGROUPS_INTO_CONTAINERS = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 37;
        public static string ERROR_GUI_COULD_NOT_LOAD_ALL_FILTERGROUPS_INTO_CONTAINERS_DETAILS = "There was a problem trying to load all filter groups!";
        public static string ERROR_GUI_COULD_NOT_LOAD_ALL_FILTERGROUPS_INTO_CONTAINERS_TEXT = "Could not load all filter groups!";

        /// <summary>
        /// Offset 38.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_INITIALIZE_PREVIEW_IMAGE_FORM = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 38;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_PREVIEW_IMAGE_FORM_DETAILS = "There was a problem trying to initialize preview image window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_PREVIEW_IMAGE_FORM_TEXT = "Could not initialize preview image window!";

        public static int ERROR_GUI_COULD_NOT_FILTER_IMAGE_FOR_PREVIEW = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 39;
        public static string ERROR_GUI_COULD_NOT_FILTER_IMAGE_FOR_PREVIEW_DETAILS = "There was a problem trying to filter the image !";
        public static string ERROR_GUI_COULD_NOT_FILTER_IMAGE_FOR_PREVIEW_TEXT = "Could not filter image!";

        public static int ERROR_GUI_COULD_NOT_CREATE_SYSTEM_FILTERS = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 40;
        public static string ERROR_GUI_COULD_NOT_CREATE_SYSTEM_FILTERS_DETAILS = "There was a problem trying to create the system filters!";
        public static string ERROR_GUI_COULD_NOT_CREATE_SYSTEM_FILTERS_TEXT = "Could not create system filters!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_NEW_FILTER_GROUP_WINDOW= ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 41;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_NEW_FILTER_GROUP_WINDOW_DETAILS = "There was a problem trying to initialize the filter group window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_NEW_FILTER_GROUP_WINDOW_TEXT = "Could not initialize filter group window!";

        public static int ERROR_GUI_COULD_NOT_ADD_FILTER_TO_FILTER_GROUP = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 42;
        public static string ERROR_GUI_COULD_NOT_ADD_FILTER_TO_FILTER_GROUP_DETAILS = "There was a problem trying to add the selected filter to the filter group!";
        public static string ERROR_GUI_COULD_NOT_ADD_FILTER_TO_FILTER_GROUP_TEXT = "Could not add filter to filter group!";

        public static int ERROR_GUI_COULD_NOT_SAVE_FILTER_GROUP = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 43;
        public static string ERROR_GUI_COULD_NOT_SAVE_FILTER_GROUP_DETAILS = "There was a problem trying to save the filter group!";
        public static string ERROR_GUI_COULD_NOT_SAVE_FILTER_GROUP_TEXT = "Could not save filter group!";

        /// <summary>
        /// Offset 44. The _DETAILS and _TEXT strings are identical.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_FIND_FILTER_GROUP_STORAGE_XML_FILE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 44;
        public static string ERROR_GUI_COULD_NOT_FIND_FILTER_GROUP_STORAGE_XML_FILE_DETAILS = "Could not find filter group storage file!";
        public static string ERROR_GUI_COULD_NOT_FIND_FILTER_GROUP_STORAGE_XML_FILE_TEXT = "Could not find filter group storage file!";

        /// <summary>
        /// Offset 45. The field name is spelled COULD_OPEN ... STORGAGE, and references have to
        /// match it exactly.
        /// </summary>
        public static int ERROR_GUI_COULD_OPEN_FILTER_GROUP_STORGAGE_FILE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 45;
        public static string ERROR_GUI_COULD_OPEN_FILTER_GROUP_STORGAGE_FILE_DETAILS = "Could not open filter group storage file!";
        public static string ERROR_GUI_COULD_OPEN_FILTER_GROUP_STORGAGE_FILE_TEXT = "Could not open filter group storage file!";

        public static int ERROR_GUI_COULD_NOT_OPEN_FILTER_GROUP_FOR_EDITING = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 46;
        public static string ERROR_GUI_COULD_NOT_OPEN_FILTER_GROUP_FOR_EDITING_DETAILS = "There was a problem trying to open the filter group for editing!";
        public static string ERROR_GUI_COULD_NOT_OPEN_FILTER_GROUP_FOR_EDITING_TEXT = "Could not open filter group for editing!";

        public static int ERROR_GUI_COULD_NOT_DELETE_FILTER_GROUP= ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 47;
        public static string ERROR_GUI_COULD_NOT_DELETE_FILTER_GROUP_DETAILS = "There was a problem trying to delete the filter group!";
        public static string ERROR_GUI_COULD_NOT_DELETE_FILTER_GROUP_TEXT = "Could not delete filter group!";

        public static int ERROR_GUI_THE_FILE_ASSOCIATED_WITH_FILTER_GROUP_YOU_WANT_TO_DELETE_DOES_NOT_EXIST = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 48;
        public static string ERROR_GUI_THE_FILE_ASSOCIATED_WITH_FILTER_GROUP_YOU_WANT_TO_DELETE_DOES_NOT_EXIST_DETAILS = "The XML storage file for this filter group does not exist!";
        public static string ERROR_GUI_THE_FILE_ASSOCIATED_WITH_FILTER_GROUP_YOU_WANT_TO_DELETE_DOES_NOT_EXIST_TEXT = "The XML storage file for this filter group does not exist!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_FILTER_GROUPS_AND_FILTER_SELECTION_FORM = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 49;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_FILTER_GROUPS_AND_FILTER_SELECTION_FORM_DETAILS = "There was a problem trying to initialize the filter and filter groups selection window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_FILTER_GROUPS_AND_FILTER_SELECTION_FORM_TEXT = "Could not initialize filter and filter groups selection window!";

        public static int ERROR_GUI_COULD_NOT_HANDLE_SELECTION = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 50;
        public static string ERROR_GUI_COULD_NOT_HANDLE_SELECTION_DETAILS = "There was a problem trying to handle filters selection!";
        public static string ERROR_GUI_COULD_NOT_HANDLE_SELECTION_TEXT = "Could not handle filters selection!";

        /// <summary>
        /// Offset 51, the first of the user filter storage errors.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_CREATE_XML_STORAGE_FOR_USER_FILTER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 51;
        public static string ERROR_GUI_COULD_NOT_CREATE_XML_STORAGE_FOR_USER_FILTER_DETAILS = "There was a problem trying to create XML storage file for user filter!";
        public static string ERROR_GUI_COULD_NOT_CREATE_XML_STORAGE_FOR_USER_FILTER_TEXT = "Cold not create XML storage file for user filter!";

        public static int ERROR_GUI_COULD_NOT_READ_USER_FILTER_FROM_XML_STORAGE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 52;
        public static string ERROR_GUI_COULD_NOT_READ_USER_FILTER_FROM_XML_STORAGE_DETAILS = "There was a problem trying to create user filter from XML storage file!";
        public static string ERROR_GUI_COULD_NOT_READ_USER_FILTER_FROM_XML_STORAGE_TEXT = "Cold not create user filter from XML storage file!";

        public static int ERROR_GUI_COULD_NOT_LOAD_ALL_USER_FILTERS_BASED_ON_SYSTEM_FILTERS = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 53;
        public static string ERROR_GUI_COULD_NOT_LOAD_ALL_USER_FILTERS_BASED_ON_SYSTEM_FILTERS_DETAILS = "There was a problem trying to create all user filters (based on system filters) into the application!";
        public static string ERROR_GUI_COULD_NOT_LOAD_ALL_USER_FILTERS_BASED_ON_SYSTEM_FILTERS_TEXT = "Could not load all user filters (based on system filters) into the application!";

        public static int ERROR_GUI_COULD_NOT_CREATE_USER_FILTER_BASED_ON_SYSTEM_FILTER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 54;
        public static string ERROR_GUI_COULD_NOT_CREATE_USER_FILTER_BASED_ON_SYSTEM_FILTER_DETAILS = "There was a problem trying to create a user filter based on system filter!";
        public static string ERROR_GUI_COULD_NOT_CREATE_USER_FILTER_BASED_ON_SYSTEM_FILTER_TEXT = "Could not create user filter based on system filter!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_NEW_USER_FILTER_BASED_ON_SYSTEM_WINDOW = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 55;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_NEW_USER_FILTER_BASED_ON_SYSTEM_WINDOW_DETAILS = "There was a problem trying to create a user filter based on system filter window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_NEW_USER_FILTER_BASED_ON_SYSTEM_WINDOW_TEXT = "Could not initialize new user filter based on system filter window!";

        public static int ERROR_GUI_COULD_NOT_CREATE_ONE_OR_MORE_NECESSARY_DIRECTORIES = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 56;
        public static string ERROR_GUI_COULD_NOT_CREATE_ONE_OR_MORE_NECESSARY_DIRECTORIES_DETAILS = "There was a problem trying to create one or more necessary directories!";
        public static string ERROR_GUI_COULD_NOT_CREATE_ONE_OR_MORE_NECESSARY_DIRECTORIES_TEXT = "Could not create one or more necessary directories!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_FILTER_INFORMATION_FORM = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 57;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_FILTER_INFORMATION_FORM_DETAILS = "There was a problem trying to initialize the filter information form! This is the form where you can enter parameters for the filter you are creating/updating!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_FILTER_INFORMATION_FORM_TEXT = "Could not initialize filter information form!";

        public static int ERROR_GUI_COULD_NOT_HANDLE_FILTER_SELECTION_CHANGE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 58;
        public static string ERROR_GUI_COULD_NOT_HANDLE_FILTER_SELECTION_CHANGE_DETAILS = "There was a problem trying to handle the filter selection change!";
        public static string ERROR_GUI_COULD_NOT_HANDLE_FILTER_SELECTION_CHANGE_TEXT = "Could not handle filter selection change!";

        public static int ERROR_GUI_COULD_NOT_SAVE_USER_FILTER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 59;
        public static string ERROR_GUI_COULD_NOT_SAVE_USER_FILTER_DETAILS = "There was a problem trying to save/update the user filter";
        public static string ERROR_GUI_COULD_NOT_SAVE_USER_FILTER_TEXT = "Could not save/update user filter!";

        /// <summary>
        /// Offset 60.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_GET_FILTER_DEFINITION_INFORMATION_IS_NOT_FOUND = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 60;
        public static string ERROR_GUI_COULD_NOT_GET_FILTER_DEFINITION_INFORMATION_IS_NOT_FOUND_DETAILS = "There was a problem trying to retrieve the filter parameters needed for creating/updating the user filter! This is mostly because the filter definition form associated with the system filter is not defined!";
        public static string ERROR_GUI_COULD_NOT_GET_FILTER_DEFINITION_INFORMATION_IS_NOT_FOUND_TEXT = "Could not get filter parameters information!";

        /// <summary>
        /// Offset 61. Its _TEXT string ends with a space after the exclamation mark.
        /// </summary>
        public static int ERROR_GUI_FILTER_SUPPLIED_PARAMETERS_ARE_NOT_VALID = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 61;
        public static string ERROR_GUI_FILTER_SUPPLIED_PARAMETERS_ARE_NOT_VALID_DETAILS = "The parameters you entered for the definition of this user filter are not valid. Please correct them!";
        public static string ERROR_GUI_FILTER_SUPPLIED_PARAMETERS_ARE_NOT_VALID_TEXT = "Filter supplied parameters are not valid! ";

        public static int ERROR_GUI_YOU_MUST_SELECT_A_SYSTEM_FILTER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 62;
        public static string ERROR_GUI_YOU_MUST_SELECT_A_SYSTEM_FILTER_DETAILS = "Please select a system filter! The user defined filter needs a system filter!";
        public static string ERROR_GUI_YOU_MUST_SELECT_A_SYSTEM_FILTER_TEXT = "You must select a system filter first!";

        public static int ERROR_GUI_COULD_NOT_OPEN_USER_FILTER_FOR_EDITING = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 63;
        public static string ERROR_GUI_COULD_NOT_OPEN_USER_FILTER_FOR_EDITING_DETAILS = "There was a problem trying to open the user filter for editing";
        public static string ERROR_GUI_COULD_NOT_OPEN_USER_FILTER_FOR_EDITING_TEXT = "Could not open user filter for editing";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_NEW_USER_FILTER_BASED_ON_DLL_WINDOW = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 64;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_NEW_USER_FILTER_BASED_ON_DLL_WINDOW_DETAILS = "There was a problem trying to initialize the form for new user filter based on DLL!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_NEW_USER_FILTER_BASED_ON_DLL_WINDOW_TEXT = "Could not initialize form for showing user filter based on DLL!";

        public static int ERROR_GUI_COULD_NOT_BROWSE_FOR_FILTER_FILE_NAME = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 65;
        public static string ERROR_GUI_COULD_NOT_BROWSE_FOR_FILTER_FILE_NAME_DETAILS = "There was a problem trying to browse the file system for the folder containing the filter definition!";
        public static string ERROR_GUI_COULD_NOT_BROWSE_FOR_FILTER_FILE_NAME_TEXT = "Could not browse file system for the folder containing the filter definition!";

        public static int ERROR_GUI_COULD_NOT_VALIDATE_DLL_FILE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 66;
        public static string ERROR_GUI_COULD_NOT_VALIDATE_DLL_FILE_DETAILS = "There was a problem trying to see if the DLL file contains a valid image filter!";
        public static string ERROR_GUI_COULD_NOT_VALIDATE_DLL_FILE_TEXT = "Could not validate DLL file!";

        /// <summary>
        /// Offset 67.
        /// </summary>
        public static int ERROR_GUI_DLL_DOES_NOT_CONTAIN_A_VALID_IMAGE_FILTER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 67;
        public static string ERROR_GUI_DLL_DOES_NOT_CONTAIN_A_VALID_IMAGE_FILTER_DETAILS = "The DLL does not contain a valid image filter! This most likely means that at least one of the interfaces is not implemented !";
        public static string ERROR_GUI_DLL_DOES_NOT_CONTAIN_A_VALID_IMAGE_FILTER_TEXT = "The DLL does not contain a valid image filter!";

        public static int ERROR_GUI_COULD_NOT_CREATE_USER_DLL_FILTER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 68;
        public static string ERROR_GUI_COULD_NOT_CREATE_USER_DLL_FILTER_DETAILS = "There was a problem trying to create a user dll filter!";
        public static string ERROR_GUI_COULD_NOT_CREATE_USER_DLL_FILTER_TEXT = "Could not create user dll filter!";

        public static int ERROR_GUI_COULD_NOT_SAVE_USER_FILTER_BASED_ON_DLL = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 69;
        public static string ERROR_GUI_COULD_NOT_SAVE_USER_FILTER_BASED_ON_DLL_DETAILS = "There was a problem trying to save the user filter based on DLL!";
        public static string ERROR_GUI_COULD_NOT_SAVE_USER_FILTER_BASED_ON_DLL_TEXT = "Could not save user filter based on DLL!";

        public static int ERROR_GUI_COULD_NOT_SAVE_DLL_IN_HISTORY_FOLDER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 70;
        public static string ERROR_GUI_COULD_NOT_SAVE_DLL_IN_HISTORY_FOLDER_DETAILS = "There was a problem trying to save the DLL in history folder!";
        public static string ERROR_GUI_COULD_NOT_SAVE_DLL_IN_HISTORY_FOLDER_TEXT = "Could not save DLL in history folder!";

        public static int ERROR_GUI_COULD_NOT_SAVE_DLL_IN_ASSOCIATED_FOLDER_USER_FILTER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 71;
        public static string ERROR_GUI_COULD_NOT_SAVE_DLL_IN_ASSOCIATED_FOLDER_USER_FILTER_DETAILS = "There was a problem trying to save the DLL file in the associated user filter folder! The DLL file needs to be saved there because an instance will be created based on it for the next time we want to use the filter!";
        public static string ERROR_GUI_COULD_NOT_SAVE_DLL_IN_ASSOCIATED_FOLDER_USER_FILTER_TEXT = "Could not save DLL in associated user filter folder!";

        /// <summary>
        /// Offset 72.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_ADD_FILE_TO_FILE_LIST = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 72;
        public static string ERROR_GUI_COULD_NOT_ADD_FILE_TO_FILE_LIST_DETAILS = "There was a problem trying to add a new file to the file list!";
        public static string ERROR_GUI_COULD_NOT_ADD_FILE_TO_FILE_LIST_TEXT = "Could not add file to file list!";

        public static int ERROR_GUI_FILE_ALREADY_PRESENT_IN_LIST = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 73;
        public static string ERROR_GUI_FILE_ALREADY_PRESENT_IN_LIST_DETAILS = "The file is already present in the list!";
        public static string ERROR_GUI_FILE_ALREADY_PRESENT_IN_LIST_TEXT = "The file is already present in the list!";

        public static int ERROR_GUI_COULD_NOT_VALIDATE_FOLDER_TO_CONTAIN_VALID_IMAGE_FILE_FILTER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 74;
        public static string ERROR_GUI_COULD_NOT_VALIDATE_FOLDER_TO_CONTAIN_VALID_IMAGE_FILE_FILTER_DETAILS = "There was a problem trying to validate if the folder contains a valid image file filter!";
        public static string ERROR_GUI_COULD_NOT_VALIDATE_FOLDER_TO_CONTAIN_VALID_IMAGE_FILE_FILTER_TEXT = "Could not validate if the folder contains a valid image file filter!";

        public static int ERROR_GUI_FILTER_DLL_FILE_DOES_NOT_EXIST = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 75;
        public static string ERROR_GUI_FILTER_DLL_FILE_DOES_NOT_EXIST_DETAILS = "The DLL filter file does not exist! Please select a DLL file!";
        public static string ERROR_GUI_FILTER_DLL_FILE_DOES_NOT_EXIST_TEXT = "DLL filter file does not exist! Please select a DLL file!";

        /// <summary>
        /// Offset 76. Its _TEXT is a question that asks the user to confirm before the replacement
        /// goes ahead.
        /// </summary>
        public static int ERROR_GUI_VALIDATED_FOLDER_NOW_WILL_MODIFY_EXISTING_DLL_FILE_NAME_ARE_YOU_SURE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 76;
        public static string ERROR_GUI_VALIDATED_FOLDER_NOW_WILL_MODIFY_EXISTING_DLL_FILE_NAME_ARE_YOU_SURE_DETAILS = "Press 'Yes' to continue with saving. Since a new valid DLL image filter was found in the folder this means that the existing DLL image filter files will be replaced with the ones found in the validated folder!";
        public static string ERROR_GUI_VALIDATED_FOLDER_NOW_WILL_MODIFY_EXISTING_DLL_FILE_NAME_ARE_YOU_SURE_TEXT = "If you save the filter then the existing filter files will be replaced with the ones in the validated folder! Continue?";

        /// <summary>
        /// Offset 77.
        /// </summary>
        public static int ERROR_GUI_YOU_CANNOT_SELECT_THE_SAME_FOLDER_FOR_VALIDATION_AS_THE_FOLDER_WHERE_THE_CURRENT_DLL_EXIST = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 77;
        public static string ERROR_GUI_YOU_CANNOT_SELECT_THE_SAME_FOLDER_FOR_VALIDATION_AS_THE_FOLDER_WHERE_THE_CURRENT_DLL_EXIST_DETAILS = "You cannot select the same folder for validation as the one in which the current DLL file exists!";
        public static string ERROR_GUI_YOU_CANNOT_SELECT_THE_SAME_FOLDER_FOR_VALIDATION_AS_THE_FOLDER_WHERE_THE_CURRENT_DLL_EXIST_TEXT = "Please select another folder for validation!";

        public static int ERROR_GUI_COULD_NOT_COPY_FILES_TO_LOCAL_TEMP = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 78;
        public static string ERROR_GUI_COULD_NOT_COPY_FILES_TO_LOCAL_TEMP_DETAILS = "There was a problem trying to copy files to local temporary folder!";
        public static string ERROR_GUI_COULD_NOT_COPY_FILES_TO_LOCAL_TEMP_TEXT = "Could not copy files to local temporary folder!";

        public static int ERROR_GUI_COULD_NOT_DELETE_FILE_FROM_DLL_FILTER_DEFINITION = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 79;
        public static string ERROR_GUI_COULD_NOT_DELETE_FILE_FROM_DLL_FILTER_DEFINITION_DETAILS = "There was a problem trying to delete file from DLL filter definition.";
        public static string ERROR_GUI_COULD_NOT_DELETE_FILE_FROM_DLL_FILTER_DEFINITION_TEXT = "Could not delete file from DLL filter definition";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_NEW_BATCH_PROCESSING_FORM = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 80;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_NEW_BATCH_PROCESSING_FORM_DETAILS = "There was a problem trying to initialize the image batch (creation) processing form!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_NEW_BATCH_PROCESSING_FORM_TEXT = "Could not initialize batch (creation) processing form!";

        public static int ERROR_GUI_COULD_NOT_ADD_FILE_FOLDER_TO_FILE_FOLDER_LIST = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 81;
        public static string ERROR_GUI_COULD_NOT_ADD_FILE_FOLDER_TO_FILE_FOLDER_LIST_DETAILS = "There was a problem trying to add the file/folder to list!";
        public static string ERROR_GUI_COULD_NOT_ADD_FILE_FOLDER_TO_FILE_FOLDER_LIST_TEXT = "Could not add file/folder to list!";

        public static int ERROR_GUI_FILE_FOLDER_DOES_NOT_EXIST = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 82;
        public static string ERROR_GUI_FILE_FOLDER_DOES_NOT_EXIST_DETAILS = "Please select a valid file/folder path!";
        public static string ERROR_GUI_FILE_FOLDER_DOES_NOT_EXIST_TEXT = "File or folder path does not exist!";

        /// <summary>
        /// Offset 83.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_INITIALIZE_RUN_BATCH_PROCESSING_FORM = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 83;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_RUN_BATCH_PROCESSING_FORM_DETAILS = "There was a problem trying to initialize running batch processing form!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_RUN_BATCH_PROCESSING_FORM_TEXT = "Could not initialize running batch processing form!";

        public static int ERROR_GUI_COULD_NOT_INTERPRET_RESPONSE_FROM_IMAGE_FILE_BATCH_PROCESSING_THREAD = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 84;
        public static string ERROR_GUI_COULD_NOT_INTERPRET_RESPONSE_FROM_IMAGE_FILE_BATCH_PROCESSING_THREAD_DETAILS = "There was a problem trying to interpret the image file batch processing thread response!";
        public static string ERROR_GUI_COULD_NOT_INTERPRET_RESPONSE_FROM_IMAGE_FILE_BATCH_PROCESSING_THREAD_TEXT = "Could not response from image file batch processing thread response!";

        public static int ERROR_GUI_COULD_NOT_START_BATCH_PROCESSING_THREAD = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 85;
        public static string ERROR_GUI_COULD_NOT_START_BATCH_PROCESSING_THREAD_DETAILS = "There was a problem trying to start batch processing thread!";
        public static string ERROR_GUI_COULD_NOT_START_BATCH_PROCESSING_THREAD_TEXT = "Could not start batch processing thread!";

        public static int ERROR_GUI_COULD_NOT_HANDLE_BATCH_PROCESSING_FOR_FILE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 86;
        public static string ERROR_GUI_COULD_NOT_HANDLE_BATCH_PROCESSING_FOR_FILE_DETAILS = "There was a problem trying handle batch processing for file!";
        public static string ERROR_GUI_COULD_NOT_HANDLE_BATCH_PROCESSING_FOR_FILE_TEXT = "Could not handle batch processing for file!";

        /// <summary>
        /// Offset 87.
        /// </summary>
        public static int ERROR_GUI_FILE_COULD_NOT_BE_INTERPRETED_AS_IMAGE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 87;
        public static string ERROR_GUI_FILE_COULD_NOT_BE_INTERPRETED_AS_IMAGE_DETAILS = "The file does not seem to contain a valid image!";
        public static string ERROR_GUI_FILE_COULD_NOT_BE_INTERPRETED_AS_IMAGE_TEXT = "The file does not contain an valid image!";

        public static int ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_FILTER_OR_FILTER_GROUP = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 88;
        public static string ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_FILTER_OR_FILTER_GROUP_DETAILS = "You must select at least one filter or filter group before starting the batch processing!";
        public static string ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_FILTER_OR_FILTER_GROUP_TEXT = "Please select at least one filter or filter group!";

        public static int ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_FILE_OR_FOLDER_BEFORE_START_BATCH_PROCESSING = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 89;
        public static string ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_FILE_OR_FOLDER_BEFORE_START_BATCH_PROCESSING_DETAILS = "You must select at least one file or folder before starting the batch processing!";
        public static string ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_FILE_OR_FOLDER_BEFORE_START_BATCH_PROCESSING_TEXT = "Please select at least one file or folder!";

        /// <summary>
        /// Offset 90. Its _DETAILS string ends with a colon and a space, so a file path appended
        /// directly follows it.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_OPEN_ORIGINAL_IMAGE_FOR_VIEWING = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 90;
        public static string ERROR_GUI_COULD_NOT_OPEN_ORIGINAL_IMAGE_FOR_VIEWING_DETAILS = "Please verify that the original image file is still on the hard drive: ";
        public static string ERROR_GUI_COULD_NOT_OPEN_ORIGINAL_IMAGE_FOR_VIEWING_TEXT = "Could not open original image for viewing!";

        /// <summary>
        /// Offset 91. Its _DETAILS string also ends with a colon and a space, for an appended
        /// folder path.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_OPEN_ORIGINAL_IMAGE_FOLDER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 91;
        public static string ERROR_GUI_COULD_NOT_OPEN_ORIGINAL_IMAGE_FOLDER_DETAILS = "Please verify that the original image folder is still on the hard drive: ";
        public static string ERROR_GUI_COULD_NOT_OPEN_ORIGINAL_IMAGE_FOLDER_TEXT = "Could not open folder of the original image!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_IMAGE_STATISTICS_WINDOW = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 92;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_IMAGE_STATISTICS_WINDOW_DETAILS = "There was a problem trying to initialize the image statistics window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_IMAGE_STATISTICS_WINDOW_TEXT = "Could not initialize image statistics form!";

        public static int ERROR_GUI_COULD_NOT_GET_IMAGE_STATISTICS_FOR_SELECTED_IMAGE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 93;
        public static string ERROR_GUI_COULD_NOT_GET_IMAGE_STATISTICS_FOR_SELECTED_IMAGE_DETAILS = "There was a problem trying to get the image statistics for the selected image!";
        public static string ERROR_GUI_COULD_NOT_GET_IMAGE_STATISTICS_FOR_SELECTED_IMAGE_TEXT = "Could not get image statistics for selected image!";

        public static int ERROR_GUI_COULD_NOT_ARRANGE_CONTAINERS = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 94;
        public static string ERROR_GUI_COULD_NOT_ARRANGE_CONTAINERS_DETAILS = "There was a problem trying to arrange the containers!";
        public static string ERROR_GUI_COULD_NOT_ARRANGE_CONTAINERS_TEXT = "Could not arrange containers!";

        /// <summary>
        /// Offset 95, the end of the contiguous run that began at 25.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_CLOSE_TAB = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 95;
        public static string ERROR_GUI_COULD_NOT_CLOSE_TAB_DETAILS = "There was a problem trying to close the tab!";
        public static string ERROR_GUI_COULD_NOT_CLOSE_TAB_TEXT = "Could not close tab!";

        /// <summary>
        /// Offset 177, placed in the source between offsets 95 and 96. The offsets are not in
        /// source order, and the highest one used is 182, so check every entry for a free value
        /// before adding a new code.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_REMOVE_ALL_OTHER_CONTAINER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 177;
        public static string ERROR_GUI_COULD_NOT_REMOVE_ALL_OTHER_CONTAINER_DETAILS = "There was a problem trying to remove all other containers!";
        public static string ERROR_GUI_COULD_NOT_REMOVE_ALL_OTHER_CONTAINER_TEXT = "Could not remove all other containers!";

        /// <summary>
        /// Offset 96. From here the offsets run contiguously again through 173.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_STRIP_FILTER_TITLE_FROM_CONTAINER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 96;
        public static string ERROR_GUI_COULD_NOT_STRIP_FILTER_TITLE_FROM_CONTAINER_DETAILS = "There was a problem trying to strip the filter title from the container!";
        public static string ERROR_GUI_COULD_NOT_STRIP_FILTER_TITLE_FROM_CONTAINER_TEXT = "Could not strip filter title from the container!";

        public static int ERROR_GUI_COULD_NOT_STRIP_FILTER_TITLE_FROM_CONTAINERS = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 97;
        public static string ERROR_GUI_COULD_NOT_STRIP_FILTER_TITLE_FROM_CONTAINERS_DETAILS = "There was a problem trying to strip the filter title from all containers!";
        public static string ERROR_GUI_COULD_NOT_STRIP_FILTER_TITLE_FROM_CONTAINERS_TEXT = "Could not strip filter title from all containers!";

        public static int ERROR_GUI_COULD_NOT_FILTER_IMAGES_FOR_PREVIEW = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 98;
        public static string ERROR_GUI_COULD_NOT_FILTER_IMAGES_FOR_PREVIEW_DETAILS = "There was a problem trying to filter all images for previewing!";
        public static string ERROR_GUI_COULD_NOT_FILTER_IMAGES_FOR_PREVIEW_TEXT = "Could not filter all images for previewing!";

        public static int ERROR_GUI_COULD_NOT_ADD_FILTER_PREVIEW_TAB = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 99;
        public static string ERROR_GUI_COULD_NOT_ADD_FILTER_PREVIEW_TAB_DETAILS = "There was a problem trying to add a new filter preview tab!";
        public static string ERROR_GUI_COULD_NOT_ADD_FILTER_PREVIEW_TAB_TEXT = "Could not add filter preview tab!";

        public static int ERROR_GUI_COULD_NOT_SAVE_IMAGE_OF_THIS_CONTAINER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 100;
        public static string ERROR_GUI_COULD_NOT_SAVE_IMAGE_OF_THIS_CONTAINER_DETAILS = "There was a problem trying to save the image!";
        public static string ERROR_GUI_COULD_NOT_SAVE_IMAGE_OF_THIS_CONTAINER_TEXT = "Could not save image!";

        public static int ERROR_GUI_COULD_NOT_SAVE_IMAGE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 101;
        public static string ERROR_GUI_COULD_NOT_SAVE_IMAGE_DETAILS = "There was a problem trying to save the image";
        public static string ERROR_GUI_COULD_NOT_SAVE_IMAGE_TEXT = "Could not save image!";

        /// <summary>
        /// Offset 102.
        /// </summary>
        public static int ERROR_GUI_ORIGINAL_IMAGE_DOES_NOT_EXIST_ON_THE_HARD_DRIVE_SAVING_IT_FROM_MEMORY = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 102;
        public static string ERROR_GUI_ORIGINAL_IMAGE_DOES_NOT_EXIST_ON_THE_HARD_DRIVE_SAVING_IT_FROM_MEMORY_DETAILS = "The original image source file does not exist on the hard disk. The original image is in memory, so it is going to be saved from there on the hard disk.";
        public static string ERROR_GUI_ORIGINAL_IMAGE_DOES_NOT_EXIST_ON_THE_HARD_DRIVE_SAVING_IT_FROM_MEMORY_TEXT = "The image does not exist on the hard disk, going to save it from memory!";
        
        public static int ERROR_GUI_COULD_NOT_SAVE_ORIGINAL_IMAGE_OF_THIS_CONTAINER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 103;
        public static string ERROR_GUI_COULD_NOT_SAVE_ORIGINAL_IMAGE_OF_THIS_CONTAINER_DETAILS = "There was a problem trying to save the original image of this container's image!";
        public static string ERROR_GUI_COULD_NOT_SAVE_ORIGINAL_IMAGE_OF_THIS_CONTAINER_TEXT = "Could not save original image of this container!";

        public static int ERROR_GUI_COULD_NOT_SAVE_IMAGES_OF_ALL_CONTAINERS = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 104;
        public static string ERROR_GUI_COULD_NOT_SAVE_IMAGES_OF_ALL_CONTAINERS_DETAILS = "There was a problem trying to save all image!";
        public static string ERROR_GUI_COULD_NOT_SAVE_IMAGES_OF_ALL_CONTAINERS_TEXT = "Could not save all images!";

        public static int ERROR_GUI_COULD_NOT_SAVE_ENTIRE_WORKING_AREA = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 105;
        public static string ERROR_GUI_COULD_NOT_SAVE_ENTIRE_WORKING_AREA_DETAILS = "There was a problem trying to the entire image working area!";
        public static string ERROR_GUI_COULD_NOT_SAVE_ENTIRE_WORKING_AREA_TEXT = "Could not save entire image working area!";

        public static int ERROR_GUI_COULD_NOT_IMAGE_FORMAT_SELECTION = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 106;
        public static string ERROR_GUI_COULD_NOT_IMAGE_FORMAT_SELECTION_DETAILS = "There was a problem trying to initialize the image format selection!";
        public static string ERROR_GUI_COULD_NOT_IMAGE_FORMAT_SELECTION_TEXT = "Could not initialize image format selection!";

        public static int ERROR_GUI_COULD_NOT_SAVE_VISIBLE_IMAGES_AREA = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 107;
        public static string ERROR_GUI_COULD_NOT_SAVE_VISIBLE_IMAGES_AREA_DETAILS = "There was a problem trying to save the visible portion of the working area for images!";
        public static string ERROR_GUI_COULD_NOT_SAVE_VISIBLE_IMAGES_AREA_TEXT = "Could not save visible working area (for images)!";

        public static int ERROR_GUI_COULD_NOT_SAVE_ALL_IMAGES = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 108;
        public static string ERROR_GUI_COULD_NOT_SAVE_ALL_IMAGES_DETAILS = "There was a problem trying to save all images!";
        public static string ERROR_GUI_COULD_NOT_SAVE_ALL_IMAGES_TEXT = "Could not save all images!";

        /// <summary>
        /// Offset 109, another yes/no question under an ERROR_ name.
        /// </summary>
        public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_OTHER_CONTAINERS = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 109;
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_OTHER_CONTAINERS_DETAILS = "Press 'Yes' to remove all containers except the selected one! Press 'No' to leave all containers intact!";
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_OTHER_CONTAINERS_TEXT = "Are you sure you want to remove all other containers except the selected one?";

        public static int ERROR_GUI_COULD_NOT_MOVE_UP_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 110;
        public static string ERROR_GUI_COULD_NOT_MOVE_UP_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_DETAILS = "There was a problem trying to move up selected items!";
        public static string ERROR_GUI_COULD_NOT_MOVE_UP_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_TEXT = "Could not move up selected items!";

        public static int ERROR_GUI_COULD_NOT_MOVE_DOWN_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 111;
        public static string ERROR_GUI_COULD_NOT_MOVE_DOWN_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_DETAILS = "There was a problem trying to move down selected items!";
        public static string ERROR_GUI_COULD_NOT_MOVE_DOWN_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_TEXT = "Could not move down selected items!";

        public static int ERROR_GUI_COULD_NOT_MOVE_TOP_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 112;
        public static string ERROR_GUI_COULD_NOT_MOVE_TOP_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_DETAILS = "There was a problem trying to move top selected items!";
        public static string ERROR_GUI_COULD_NOT_MOVE_TOP_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_TEXT = "Could not move top selected items!";

        public static int ERROR_GUI_COULD_NOT_MOVE_BOTTOM_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 113;
        public static string ERROR_GUI_COULD_NOT_MOVE_BOTTOM_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_DETAILS = "There was a problem trying to move bottom selected items!";
        public static string ERROR_GUI_COULD_NOT_MOVE_BOTTOM_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_TEXT = "Could not move bottom selected items!";

        public static int ERROR_GUI_COULD_OPEN_USER_FILTER_BASED_ON_SYSTEM_STORGAGE_FILE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 114;
        public static string ERROR_GUI_COULD_OPEN_USER_FILTER_BASED_ON_SYSTEM_STORGAGE_FILE_DETAILS = "There was a problem trying to open the XML storage file for the user filter based on system filter!";
        public static string ERROR_GUI_COULD_OPEN_USER_FILTER_BASED_ON_SYSTEM_STORGAGE_FILE_TEXT = "Could not open storage file for user filter based on system filter!"; 

        public static int ERROR_GUI_COULD_NOT_USER_FILTER_BASED_ON_SYSTEM_FILTER_STORAGE_XML_FILE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 115;
        public static string ERROR_GUI_COULD_NOT_USER_FILTER_BASED_ON_SYSTEM_FILTER_STORAGE_XML_FILE_DETAILS = "Could not find storage XML file for user filter based on system filter!";
        public static string ERROR_GUI_COULD_NOT_USER_FILTER_BASED_ON_SYSTEM_FILTER_STORAGE_XML_FILE_TEXT = "Could not find storage file for user filter based on system filter!";

        public static int ERROR_GUI_COULD_NOT_FIND_USER_FILTER_BASED_ON_DLL_FILTER_STORAGE_XML_FILE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 116;
        public static string ERROR_GUI_COULD_NOT_FIND_USER_FILTER_BASED_ON_DLL_FILTER_STORAGE_XML_FILE_DETAILS = "Could not find storage XML file for user filter based on DLL filter!";
        public static string ERROR_GUI_COULD_NOT_FIND_USER_FILTER_BASED_ON_DLL_FILTER_STORAGE_XML_FILE_TEXT = "Could not find storage file for user filter based on DLL filter!";

        public static int ERROR_GUI_COULD_OPEN_USER_FILTER_BASED_ON_DLL_STORGAGE_FILE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 117;
        public static string ERROR_GUI_COULD_OPEN_USER_FILTER_BASED_ON_DLL_STORGAGE_FILE_DETAILS = "There was a problem trying to open the XML storage file for the user filter based on DLL filter!";
        public static string ERROR_GUI_COULD_OPEN_USER_FILTER_BASED_ON_DLL_STORGAGE_FILE_TEXT = "Could not open storage file for user filter based on DLL filter!";

        public static int ERROR_GUI_PLEASE_SELECT_ONE_FILTER_GROUP_FOR_EDITING = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 118;
        public static string ERROR_GUI_PLEASE_SELECT_ONE_FILTER_GROUP_FOR_EDITING_DETAILS = "You must select only one filter group and then press the Edit button!";
        public static string ERROR_GUI_PLEASE_SELECT_ONE_FILTER_GROUP_FOR_EDITING_TEXT = "Please select only one filter group for editing and then press the Edit button!";

        /// <summary>
        /// Offset 119.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_GATHER_IMAGES = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 119;
        public static string ERROR_GUI_COULD_NOT_GATHER_IMAGES_DETAILS = "There was a problem trying to gather the images from the provided source!";
        public static string ERROR_GUI_COULD_NOT_GATHER_IMAGES_TEXT = "Could not gather images!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_GATHER_IMAGES_WINDOW = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 120;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_GATHER_IMAGES_WINDOW_DETAILS = "There was a problem trying to initialize the form for gathering images!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_GATHER_IMAGES_WINDOW_TEXT = "Could not initialize form for gathering images!";
        
        public static int ERROR_GUI_COULD_NOT_NAVIGATE_TO_SELECTED_ADDRESS_FOR_GATHERING_IMAGES = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 121;
        public static string ERROR_GUI_COULD_NOT_NAVIGATE_TO_SELECTED_ADDRESS_FOR_GATHERING_IMAGES_DETAILS = "Could not navigate to selected address correctly!";
        public static string ERROR_GUI_COULD_NOT_NAVIGATE_TO_SELECTED_ADDRESS_FOR_GATHERING_IMAGES_TEXT = "Could not navigate to selected address!";

        public static int ERROR_GUI_COULD_NOT_START_NAVIGATION_TO_SELECTED_ADDRESS = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 122;
        public static string ERROR_GUI_COULD_NOT_START_NAVIGATION_TO_SELECTED_ADDRESS_DETAILS = "There was a problem starting navigation to selected address! Please verify that the URL is valid!";
        public static string ERROR_GUI_COULD_NOT_START_NAVIGATION_TO_SELECTED_ADDRESS_TEXT = "Could not start navigation to selected address!";

        public static int ERROR_GUI_COULD_NOT_CLEAR_CONTAINERS = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 123;
        public static string ERROR_GUI_COULD_NOT_CLEAR_CONTAINERS_DETAILS = "There was a problem to remove all containers!";
        public static string ERROR_GUI_COULD_NOT_CLEAR_CONTAINERS_TEXT = "Could not remove all containers!";

        public static int ERROR_GUI_COULD_NOT_ADD_PICTURES_TO_MY_IMAGES = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 124;
        public static string ERROR_GUI_COULD_NOT_ADD_PICTURES_TO_MY_IMAGES_DETAILS = "There was a problem trying to add the pictures to 'My Images' section!";
        public static string ERROR_GUI_COULD_NOT_ADD_PICTURES_TO_MY_IMAGES_TEXT = "Could not add pictures to 'My Images'!";

        /// <summary>
        /// Offset 125, a confirmation question.
        /// </summary>
        public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_CONTAINERS = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 125;
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_CONTAINERS_DETAILS = "Press 'Yes' to remove all containers. Pres 'No' or 'Esc' otherwise!";
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_CONTAINERS_TEXT = "Are you sure you want to remove all containers?";

        /// <summary>
        /// Offset 126. Its _DETAILS string introduces a list of images that could not be added.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_ADD_THESE_CONTAINERS_BECAUSE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 126;
        public static string ERROR_GUI_COULD_NOT_ADD_THESE_CONTAINERS_BECAUSE_DETAILS = "The following images could not be added. The most common reason is that the destination file name is too long!";
        public static string ERROR_GUI_COULD_NOT_ADD_THESE_CONTAINERS_BECAUSE_TEXT = "Could not add some of the images! Check the details!";

        public static int ERROR_GUI_COULD_NOT_MOVE_UP_SELECTED_ITEM = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 127;
        public static string ERROR_GUI_COULD_NOT_MOVE_UP_SELECTED_ITEM_DETAILS = "The items could not be moved up!";
        public static string ERROR_GUI_COULD_NOT_MOVE_UP_SELECTED_ITEM_TEXT = "Could not move up selected item(s)!";

        public static int ERROR_GUI_COULD_NOT_MOVE_DOWN_SELECTED_ITEM = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 128;
        public static string ERROR_GUI_COULD_NOT_MOVE_DOWN_SELECTED_ITEM_DETAILS = "The item(s) could not be moved down!";
        public static string ERROR_GUI_COULD_NOT_MOVE_DOWN_SELECTED_ITEM_TEXT = "Could not move down selected item(s)!";

        public static int ERROR_GUI_COULD_NOT_MOVE_TOP_SELECTED_ITEM = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 129;
        public static string ERROR_GUI_COULD_NOT_MOVE_TOP_SELECTED_ITEM_DETAILS = "The item(s) could not be moved the top!";
        public static string ERROR_GUI_COULD_NOT_MOVE_TOP_SELECTED_ITEM_TEXT = "Could not move to top the selected item(s)!";

        public static int ERROR_GUI_COULD_NOT_MOVE_BOTTOM_SELECTED_ITEM = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 130;
        public static string ERROR_GUI_COULD_NOT_MOVE_BOTTOM_SELECTED_ITEM_DETAILS = "The item(s) could not be moved to bottom!";
        public static string ERROR_GUI_COULD_NOT_MOVE_BOTTOM_SELECTED_ITEM_TEXT = "Could not move to bottom the selected item(s)!";

        public static int ERROR_GUI_COULD_NOT_ADD_SELECTED_FILTER_TO_LIST = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 131;
        public static string ERROR_GUI_COULD_NOT_ADD_SELECTED_FILTER_TO_LIST_DETAILS = "There was a problem trying to add the selected filter to list!";
        public static string ERROR_GUI_COULD_NOT_ADD_SELECTED_FILTER_TO_LIST_TEXT = "Could not add selected filter to list!";

        /// <summary>
        /// Offset 132.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_REMOVE_SELECT_ITEMS = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 132;
        public static string ERROR_GUI_COULD_NOT_REMOVE_SELECT_ITEMS_DETAILS = "There was a problem trying to remove the selected item(s)";
        public static string ERROR_GUI_COULD_NOT_REMOVE_SELECT_ITEMS_TEXT = "Could not remove selected item(s)";

        public static int ERROR_GUI_COULD_NOT_START_EDIT_PROCESS_FOR_SELECTED_ITEM = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 133;
        public static string ERROR_GUI_COULD_NOT_START_EDIT_PROCESS_FOR_SELECTED_ITEM_DETAILS = "There was a problem trying to start the edit process for selected item";
        public static string ERROR_GUI_COULD_NOT_START_EDIT_PROCESS_FOR_SELECTED_ITEM_TEXT = "Could not start edit process for selected item!";

        public static int ERROR_GUI_COULD_NOT_DUPLICATE_SELECTED_ITEM = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 134;
        public static string ERROR_GUI_COULD_NOT_DUPLICATE_SELECTED_ITEM_DETAILS = "There was a problem trying to duplicate the selected item!";
        public static string ERROR_GUI_COULD_NOT_DUPLICATE_SELECTED_ITEM_TEXT = "Could not duplicate selected item!";

        /// <summary>
        /// Offset 135.
        /// </summary>
        public static int ERROR_GUI_PLEASE_SELECT_ONE_ITEM_FOR_DUPLICATION = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 135;
        public static string ERROR_GUI_PLEASE_SELECT_ONE_ITEM_FOR_DUPLICATION_DETAILS = "Please select only one item for duplication!";
        public static string ERROR_GUI_PLEASE_SELECT_ONE_ITEM_FOR_DUPLICATION_TEXT = "Please select only one item for duplication!";

        public static int ERROR_GUI_COULD_NOT_CREATE_FILTER_GROUP = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 136;
        public static string ERROR_GUI_COULD_NOT_CREATE_FILTER_GROUP_DETAILS = "There was a problem trying to create the filter group!";
        public static string ERROR_GUI_COULD_NOT_CREATE_FILTER_GROUP_TEXT = "Could not create filter group!";

        public static int ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_FILTER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 137;
        public static string ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_FILTER_DETAILS = "You must select at least one filter before continuing!";
        public static string ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_FILTER_TEXT = "Please select at least one filter first!";

        public static int ERROR_GUI_PLEASE_SELECT_ONE_FILTER_FOR_EDITING = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 138;
        public static string ERROR_GUI_PLEASE_SELECT_ONE_FILTER_FOR_EDITING_DETAILS = "You must select one filter before continuing!";
        public static string ERROR_GUI_PLEASE_SELECT_ONE_FILTER_FOR_EDITING_TEXT = "Please select one filter for editing!";

        public static int ERROR_GUI_COULD_NOT_DELETE_USER_FILTER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 139;
        public static string ERROR_GUI_COULD_NOT_DELETE_USER_FILTER_DETAILS = "There was a problem trying to delete the user filter!";
        public static string ERROR_GUI_COULD_NOT_DELETE_USER_FILTER_TEXT = "Could not delete user filter!";

        public static int ERROR_GUI_THE_FILE_ASSOCIATED_WITH_USER_FILTER_YOU_WANT_TO_DELETE_DOES_NOT_EXIST = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 140;
        public static string ERROR_GUI_THE_FILE_ASSOCIATED_WITH_USER_FILTER_YOU_WANT_TO_DELETE_DOES_NOT_EXIST_DETAILS = "The XML storage file for this user filter does not exist!";
        public static string ERROR_GUI_THE_FILE_ASSOCIATED_WITH_USER_FILTER_YOU_WANT_TO_DELETE_DOES_NOT_EXIST_TEXT = "The XML storage file for this user filter does not exist!";

        public static int ERROR_GUI_COULD_NOT_DELETE_ASSOCIATED_DLL_STORAGE_FOLDER_FOR_USER_FILTER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 141;
        public static string ERROR_GUI_COULD_NOT_DELETE_ASSOCIATED_DLL_STORAGE_FOLDER_FOR_USER_FILTER_DETAILS = "There was a problem trying to delete associated DLL storage folder for user filter!";
        public static string ERROR_GUI_COULD_NOT_DELETE_ASSOCIATED_DLL_STORAGE_FOLDER_FOR_USER_FILTER_TEXT = "Could not delete associated DLL storage folder for user filter!";

        /// <summary>
        /// Offset 142.
        /// </summary>
        public static int ERROR_GUI_USER_FILTER_ASSOCIATED_DLL_FOLDER_DOES_NOT_EXIST_ON_HARD_DRIVE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 142;
        public static string ERROR_GUI_USER_FILTER_ASSOCIATED_DLL_FOLDER_DOES_NOT_EXIST_ON_HARD_DRIVE_DETAILS = "Associated dll folder for selected user filter does not exist on the hard disk!";
        public static string ERROR_GUI_USER_FILTER_ASSOCIATED_DLL_FOLDER_DOES_NOT_EXIST_ON_HARD_DRIVE_TEXT = "Associated dll folder for selected user filter does not exist on the hard disk!";

        public static int ERROR_GUI_COULD_NOT_VIEW_ORIGINAL_IMAGE= ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 143;
        public static string ERROR_GUI_COULD_NOT_VIEW_ORIGINAL_IMAGE_DETAILS = "There was a problem trying to view the original image!";
        public static string ERROR_GUI_COULD_NOT_VIEW_ORIGINAL_IMAGE_TEXT = "Could not view original image!";

        public static int ERROR_GUI_PLEASE_SELECT_ONE_ITEM_FIRST = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 144;
        public static string ERROR_GUI_PLEASE_SELECT_ONE_ITEM_FIRST_DETAILS = "You must select one item in the list before continuing!";
        public static string ERROR_GUI_PLEASE_SELECT_ONE_ITEM_FIRST_TEXT = "Please select one item first!";

        public static int ERROR_GUI_COULD_NOT_VIEW_FILTERED_IMAGE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 145;
        public static string ERROR_GUI_COULD_NOT_VIEW_FILTERED_IMAGE_DETAILS = "There was a problem trying to view the filtered image!";
        public static string ERROR_GUI_COULD_NOT_VIEW_FILTERED_IMAGE_TEXT = "Could not view filtered image!";

        public static int ERROR_GUI_COULD_NOT_ADD_PICTURE_TO_MY_IMAGES = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 146;
        public static string ERROR_GUI_COULD_NOT_ADD_PICTURE_TO_MY_IMAGES_DETAILS = "There was a problem trying to add the picture to 'My Images' section!";
        public static string ERROR_GUI_COULD_NOT_ADD_PICTURE_TO_MY_IMAGES_TEXT = "Could not add the picture to 'My images' section!";

        /// <summary>
        /// Offset 147, the single-image counterpart of offset 126.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_ADD_THIS_CONTAINER_BECAUSE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 147;
        public static string ERROR_GUI_COULD_NOT_ADD_THIS_CONTAINER_BECAUSE_DETAILS = "The image could not be added. The most common reason is that the destination file name is too long!";
        public static string ERROR_GUI_COULD_NOT_ADD_THIS_CONTAINER_BECAUSE_TEXT = "Could not add image to 'My Images'! Check the details!";

        public static int ERROR_GUI_COULD_NOT_REMOVE_LOCAL_TEMPORARY_FOLDER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 148;
        public static string ERROR_GUI_COULD_NOT_REMOVE_LOCAL_TEMPORARY_FOLDER_DETAILS = "There was a problem trying to remove the local temporary folder!";
        public static string ERROR_GUI_COULD_NOT_REMOVE_LOCAL_TEMPORARY_FOLDER_TEXT = "Could not remove local temporary folder!";

        /// <summary>
        /// Offset 149. Unlike its neighbours, the name starts with ERROR_ without GUI_.
        /// </summary>
        public static int ERROR_COULD_NOT_COPY_VALUE_TO_CLIPBOARD = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 149;
        public static string ERROR_COULD_NOT_COPY_VALUE_TO_CLIPBOARD_DETAILS = "There was a problem trying to copy the selected value to Clipboard!";
        public static string ERROR_COULD_NOT_COPY_VALUE_TO_CLIPBOARD_TEXT = "Could not copy value to Clipboard!";

        public static int ERROR_GUI_COULD_NOT_GET_COLOR_SELECTION_FROM_COLOR_PICKER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 150;
        public static string ERROR_GUI_COULD_NOT_GET_COLOR_SELECTION_FROM_COLOR_PICKER_DETAILS = "There was a problem trying to get the color selection from the color picker!";
        public static string ERROR_GUI_COULD_NOT_GET_COLOR_SELECTION_FROM_COLOR_PICKER_TEXT = "Could not get the color selection from the color picker!";

        /// <summary>
        /// Offset 151. The strings tell the user how to pick the fill color rather than reporting a
        /// failure.
        /// </summary>
        public static int ERROR_GUI_FILL_COLOR_IS_ALREADY_SELECTED= ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 151;
        public static string ERROR_GUI_FILL_COLOR_IS_ALREADY_SELECTED_DETAILS = "You can select the Fill color using the color wheel above. Selection of color does not require any saving!";
        public static string ERROR_GUI_FILL_COLOR_IS_ALREADY_SELECTED_TEXT = "Fill color is automatically selected by selecting a color in the color wheel!";

        public static int ERROR_GUI_COULD_NOT_SELECT_FILTER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 152;
        public static string ERROR_GUI_COULD_NOT_SELECT_FILTER_DETAILS = "Could not select filter!";
        public static string ERROR_GUI_COULD_NOT_SELECT_FILTER_TEXT = "Could not select filter!";

        public static int ERROR_GUI_COULD_NOT_PREVIEW_FILTER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 153;
        public static string ERROR_GUI_COULD_NOT_PREVIEW_FILTER_DETAILS = "There was a problem trying to preview the selected filter!";
        public static string ERROR_GUI_COULD_NOT_PREVIEW_FILTER_TEXT = "Could not preview selected filter!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_FILTERS_ON_TOP_FORM = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 154;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_FILTERS_ON_TOP_FORM_DETAILS = "There was a problem trying to initialize the application filter container form";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_FILTERS_ON_TOP_FORM_TEXT = "Could not initialize the application filter container form!";

        public static int ERROR_GUI_COULD_NOT_ADD_NEW_FILTER_TO_FILTERS_CONTAINERS = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 155;
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_FILTER_TO_FILTERS_CONTAINERS_DETAILS = "There was a problem trying to add a new filter to the filter container form!";
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_FILTER_TO_FILTERS_CONTAINERS_TEXT = "Could not add new filter to filter container form!";

        /// <summary>
        /// Offset 156. Its _DETAILS string ends with a colon and a space, ready for the filter
        /// names to be appended.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_ADD_THE_INTERFACES_FOR_THE_FOLLOWING_FILTERS = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 156;
        public static string ERROR_GUI_COULD_NOT_ADD_THE_INTERFACES_FOR_THE_FOLLOWING_FILTERS_DETAILS = "Here are the filter names for which the interfaces could not be added: ";
        public static string ERROR_GUI_COULD_NOT_ADD_THE_INTERFACES_FOR_THE_FOLLOWING_FILTERS_TEXT = "Could not add the interfaces for the following filters!";

        public static int ERROR_GUI_COULD_NOT_CLEAR_ALL_FILTERS_FROM_FILTER_CONTAINER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 157;
        public static string ERROR_GUI_COULD_NOT_CLEAR_ALL_FILTERS_FROM_FILTER_CONTAINER_DETAILS = "There was a problem trying to clear all filters from the filter container form!";
        public static string ERROR_GUI_COULD_NOT_CLEAR_ALL_FILTERS_FROM_FILTER_CONTAINER_TEXT = "Could not clear all filters from the filter container form!";

        /// <summary>
        /// Offset 158. The strings report that the form has recovered, not that something failed.
        /// </summary>
        public static int ERROR_GUI_FILTER_CONTAINER_FORM_HAS_RECOVERED = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 158;
        public static string ERROR_GUI_FILTER_CONTAINER_FORM_HAS_RECOVERED_DETAILS = "The filter container form has recovered. This is as a result of the form being closed!";
        public static string ERROR_GUI_FILTER_CONTAINER_FORM_HAS_RECOVERED_TEXT = "Filter container form has recovered!";

        public static int ERROR_GUI_COULD_NOT_REMOVE_FILTER_FROM_FILTER_CONTAINER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 159;
        public static string ERROR_GUI_COULD_NOT_REMOVE_FILTER_FROM_FILTER_CONTAINER_DETAILS = "There was a problem trying to remove the filter interface from the filter container!";
        public static string ERROR_GUI_COULD_NOT_REMOVE_FILTER_FROM_FILTER_CONTAINER_TEXT = "Could not remove filter interface from filter container!";

        public static int ERROR_GUI_CANNOT_APPLY_FILTER_BECAUSE_PARAMETERS_ARE_NOT_WELL_DEFINED = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 160;
        public static string ERROR_GUI_CANNOT_APPLY_FILTER_BECAUSE_PARAMETERS_ARE_NOT_WELL_DEFINED_DETAILS = "The parameters you've entered in the filter interface are not all valid! Please correct them and then try applying the filter again!";
        public static string ERROR_GUI_CANNOT_APPLY_FILTER_BECAUSE_PARAMETERS_ARE_NOT_WELL_DEFINED_TEXT = "Cannot not apply filter because parameters are not well defined!";

        public static int ERROR_GUI_COULD_NOT_APPLY_FILTER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 161;
        public static string ERROR_GUI_COULD_NOT_APPLY_FILTER_DETAILS = "There was a problem trying to apply the filter!";
        public static string ERROR_GUI_COULD_NOT_APPLY_FILTER_TEXT = "Cannot apply filter!";

        public static int ERROR_GUI_COULD_NOT_CLEAN_UP_IMAGES_WHICH_ARE_NO_LONGER_IN_USE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 162;
        public static string ERROR_GUI_COULD_NOT_CLEAN_UP_IMAGES_WHICH_ARE_NO_LONGER_IN_USE_DETAILS = "There was a problem trying to clean up images which are no longer in use!";
        public static string ERROR_GUI_COULD_NOT_CLEAN_UP_IMAGES_WHICH_ARE_NO_LONGER_IN_USE_TEXT = "Could not clean up images which are no longer in use!";

        /// <summary>
        /// Offset 163. Its _DETAILS string ends with a colon and a space, for the file name.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_DELETE_IMAGE_FILE_WHICH_IS_NO_LONGER_IN_USE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 163;
        public static string ERROR_GUI_COULD_NOT_DELETE_IMAGE_FILE_WHICH_IS_NO_LONGER_IN_USE_DETAILS = "The following image file is no longer in use and could not be deleted: ";
        public static string ERROR_GUI_COULD_NOT_DELETE_IMAGE_FILE_WHICH_IS_NO_LONGER_IN_USE_TEXT = "Could not delete file for image which is no longer in use!";

        /// <summary>
        /// Offset 164. Its _DETAILS string ends with a colon and a space, for a path.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_DELETE_MARKED_IMAGES_TEXT_FILE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 164;
        public static string ERROR_GUI_COULD_NOT_DELETE_MARKED_IMAGES_TEXT_FILE_DETAILS = "The text file containing marked images for deletion could not be deleted: ";
        public static string ERROR_GUI_COULD_NOT_DELETE_MARKED_IMAGES_TEXT_FILE_TEXT = "Could not delete text file containing marked images for deletion!";

        public static int ERROR_GUI_COULD_NOT_GET_IMAGE_CONTENT_FROM_IFRAME = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 165;
        public static string ERROR_GUI_COULD_NOT_GET_IMAGE_CONTENT_FROM_IFRAME_DETAILS = "There was a problem trying to get image content from IFrame!";
        public static string ERROR_GUI_COULD_NOT_GET_IMAGE_CONTENT_FROM_IFRAME_TEXT = "Could not get image content from IFrame";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_IMAGE_CONVERSIONS_FORM = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 166;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_IMAGE_CONVERSIONS_FORM_DETAILS = "There was a problem trying to initialize the image conversions form!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_IMAGE_CONVERSIONS_FORM_TEXT = "Could not get initialize image conversions form!";

        public static int ERROR_GUI_COULD_NOT_PERFORM_CONVERSION = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 167;
        public static string ERROR_GUI_COULD_NOT_PERFORM_CONVERSION_DETAILS = "There was a problem trying to perform the conversion!";
        public static string ERROR_GUI_COULD_NOT_PERFORM_CONVERSION_TEXT = "Could not perform conversion!";

        /// <summary>
        /// Offset 168. Its _DETAILS string ends with a colon and a space, for the image name.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_CONVERT_FILE_ACCORDING_TO_REQUIREMENTS = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 168;
        public static string ERROR_GUI_COULD_NOT_CONVERT_FILE_ACCORDING_TO_REQUIREMENTS_DETAILS = "The following image could not be converted according to requirements: ";
        public static string ERROR_GUI_COULD_NOT_CONVERT_FILE_ACCORDING_TO_REQUIREMENTS_TEXT = "Could not convert image according to requirements!";

        /// <summary>
        /// Offset 169. Its _DETAILS string ends with a colon and a space, for the filter name.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_FILTER_IMAGE_USING_FILTER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 169;
        public static string ERROR_GUI_COULD_NOT_FILTER_IMAGE_USING_FILTER_DETAILS = "Could not filter image using the following filter: ";
        public static string ERROR_GUI_COULD_NOT_FILTER_IMAGE_USING_FILTER_TEXT = "Could not filter image using filter!";

        public static int ERROR_GUI_COULD_NOT_STOP_BATCH_PROCESSING = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 170;
        public static string ERROR_GUI_COULD_NOT_STOP_BATCH_PROCESSING_DETAILS = "Could not stop batch processing!";
        public static string ERROR_GUI_COULD_NOT_STOP_BATCH_PROCESSING_TEXT = "Could not stop batch processing!";

        /// <summary>
        /// Offset 171. The strings report a stop the user asked for.
        /// </summary>
        public static int ERROR_GUI_STOPPED_PROCESSING_BATCH = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 171;
        public static string ERROR_GUI_STOPPED_PROCESSING_BATCH_DETAILS = "Processing batch has stopped because the user requested it!";
        public static string ERROR_GUI_STOPPED_PROCESSING_BATCH_TEXT = "Stopped processing batch!";

        public static int ERROR_GUI_FILTERING_IMAGE_USING_DLL_FILTER_PRODUCED_AN_ERROR = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 172;
        public static string ERROR_GUI_FILTERING_IMAGE_USING_DLL_FILTER_PRODUCED_AN_ERROR_DETAILS = "There was an error trying to filter the image using the dll filter!";
        public static string ERROR_GUI_FILTERING_IMAGE_USING_DLL_FILTER_PRODUCED_AN_ERROR_TEXT = "There was an error trying to filter the image using the dll filter!";

        /// <summary>
        /// Offset 173, the last of the run that started at 96.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_INITIALIZE_FILTERS_DEFAULT_VALUES_FORM = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 173;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_FILTERS_DEFAULT_VALUES_FORM_DETAILS = "There was an error trying initialize the window showing the filter context parameters!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_FILTERS_DEFAULT_VALUES_FORM_TEXT = "Could not initialize the window showing the filter context parameters!";

        /// <summary>
        /// Offset 178, placed before offsets 179 and 174 in the source.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_HANDLE_SHOWING_DEFAULT_PARAMETERS_WINDOW_FOR_SYSTEM_FILTER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 178;
        public static string ERROR_GUI_COULD_NOT_HANDLE_SHOWING_DEFAULT_PARAMETERS_WINDOW_FOR_SYSTEM_FILTER_DETAILS = "Could not show the default parameters window for system filter!";
        public static string ERROR_GUI_COULD_NOT_HANDLE_SHOWING_DEFAULT_PARAMETERS_WINDOW_FOR_SYSTEM_FILTER_TEXT = "Could not show the context parameters window for system filter!";

        /// <summary>
        /// Offset 179.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_SAVE_CONTEXT_PARAMETERS_FOR_THIS_FILTER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 179;
        public static string ERROR_GUI_COULD_NOT_SAVE_CONTEXT_PARAMETERS_FOR_THIS_FILTER_DETAILS = "There was a problem trying to save context parameters for this filter!";
        public static string ERROR_GUI_COULD_NOT_SAVE_CONTEXT_PARAMETERS_FOR_THIS_FILTER_TEXT = "Could not save context parameters for this filter!";

        /// <summary>
        /// Offset 174, which in source order comes after 178 and 179.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_SAVE_CONTEXT_PARAMATERS_BECAUSE_THEY_ARE_NOT_WELL_DEFINED = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 174;
        public static string ERROR_GUI_COULD_NOT_SAVE_CONTEXT_PARAMATERS_BECAUSE_THEY_ARE_NOT_WELL_DEFINED_DETAILS = "Please make sure that the parameters are well defined and then try saving again!";
        public static string ERROR_GUI_COULD_NOT_SAVE_CONTEXT_PARAMATERS_BECAUSE_THEY_ARE_NOT_WELL_DEFINED_TEXT = "Could not save context parameters for this filter because they are not well defined!";

        /// <summary>
        /// Offset 180.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_ADD_FILTER_TO_FILTER_ON_TOP_WINDOW = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 180;
        public static string ERROR_GUI_COULD_NOT_ADD_FILTER_TO_FILTER_ON_TOP_WINDOW_DETAILS = "Could not add filter to 'Filters on Top' window!";
        public static string ERROR_GUI_COULD_NOT_ADD_FILTER_TO_FILTER_ON_TOP_WINDOW_TEXT = "Could not add filter to 'Filters on Top' window!";

        /// <summary>
        /// Offset 181.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_LOAD_DEFAULT_FILTER_PARAMETERS_VALUES = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 181;
        public static string ERROR_GUI_COULD_NOT_LOAD_DEFAULT_FILTER_PARAMETERS_VALUES_DETAILS = "There was a problem trying to load the default filter parameters!";
        public static string ERROR_GUI_COULD_NOT_LOAD_DEFAULT_FILTER_PARAMETERS_VALUES_TEXT = "Could not load default filter parameters!";
        
        /// <summary>
        /// Offset 182, the highest offset in the class.
        /// </summary>
        public static int ERROR_GUI_SOME_DEFAULT_FILTER_PARAMETERS_VALUES_HAVE_NOT_BEEN_LOADED = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 182;
        public static string ERROR_GUI_SOME_DEFAULT_FILTER_PARAMETERS_VALUES_HAVE_NOT_BEEN_LOADED_DETAILS = "Could not load default parameter values for all filters! ";
        public static string ERROR_GUI_SOME_DEFAULT_FILTER_PARAMETERS_VALUES_HAVE_NOT_BEEN_LOADED_TEXT = "Could not load default parameter values for all filters!";

        /// <summary>
        /// Offset 175.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_REMOVE_DLL_HISTORY_FOLDER = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 175;
        public static string ERROR_GUI_COULD_NOT_REMOVE_DLL_HISTORY_FOLDER_DETAILS = "Could not delete DLL history folder!";
        public static string ERROR_GUI_COULD_NOT_REMOVE_DLL_HISTORY_FOLDER_TEXT = "Could not delete DLL history folder!";

        /// <summary>
        /// Offset 176, the last entry in the source. Both of its strings report that the HTML
        /// preview file could not be created.
        /// </summary>
        public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CREATE_AN_HTML_REPORT_FILE = ApplicationPrimaryGeneral.Util.Classes.Constants.GUI_ERROR_ACTION_CODE_START + 176;
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CREATE_AN_HTML_REPORT_FILE_DETAILS = "Could not create HTML preview file with filtered images!";
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CREATE_AN_HTML_REPORT_FILE_TEXT = "Could not create HTML preview file with filtered images!";

        /// <summary>
        /// It has a single member, so that member is also
        /// default(METHODS_FOR_IMAGE_CONVERSION_TO_8BPP), with value 0. A field of this type that
        /// is never assigned still holds AppMethod_GRAYSCALE_WITH_8BPP_RESULT.
        /// </summary>
        public enum METHODS_FOR_IMAGE_CONVERSION_TO_8BPP
		{
			AppMethod_GRAYSCALE_WITH_8BPP_RESULT
		}

		/// <summary>
		/// Two members with implicit values 0 and 1. An unassigned field of this type holds NONE.
		/// </summary>
		public enum CONVERT_TO_8BPP_PIXEL_FORMAT_STATE
		{
		    /// <summary>
		    /// Value 0, the default(CONVERT_TO_8BPP_PIXEL_FORMAT_STATE).
		    /// </summary>
		    NONE,
		    /// <summary>
		    /// Value 1.
		    /// </summary>
		    CONVERT_TO_24BPP_THEN_TO_8BPP_PIXEL_FORMAT
		}
		
        /// <summary>
        /// Values run from 0 to 3 in declaration order; the comma after BOTH is allowed and adds
        /// nothing. FILES_CONTENT_INITIAL_APPLICATION_SETTINGS concatenates FILTER_MODE.NORMAL into
        /// a string, which writes the member name, so renaming a member changes the text in newly
        /// written settings files.
        /// </summary>
        public enum FILTER_MODE
        {
            /// <summary>
            /// Value 0, so an unassigned FILTER_MODE field holds NONE. No group type string in this
            /// class has the text NONE.
            /// </summary>
            NONE,
            /// <summary>
            /// Value 1. Its name, NORMAL, is the text that follows APPLICATION_START_UP_MODE= in
            /// the initial settings content.
            /// </summary>
            NORMAL,
            /// <summary>
            /// Value 2. Its name equals FILTER_GROUP_TYPE_SEQUENCE.
            /// </summary>
            SEQUENCE,
            /// <summary>
            /// Value 3. Its name equals FILTER_GROUP_TYPE_MIXED, whose field name is MIXED but
            /// whose value is BOTH.
            /// </summary>
            BOTH,
        }

		
		/// <summary>
		/// Four members with values 0 to 3. Each name is USING_ followed by one of the four
		/// grayscale filter name values above, but this class holds no mapping between them.
		/// </summary>
		public enum GRAYSCALE_TYPE
		{
			/// <summary>
			/// Value 0 and the default. It matches the filter name value GRAYSCALE.
			/// </summary>
			USING_GRAYSCALE,
			/// <summary>
			/// Value 1, matching GRAYSCALEBT709.
			/// </summary>
			USING_GRAYSCALEBT709,
			/// <summary>
			/// Value 2, matching GRAYSCALERMY.
			/// </summary>
			USING_GRAYSCALERMY,
			/// <summary>
			/// Value 3, matching GRAYSCALEY.
			/// </summary>
			USING_GRAYSCALEY
		}

		/// <summary>
		/// The 27 members cover every three-letter sequence over R, G and B. They are listed as if
		/// counting in base 3 with R = 0, G = 1 and B = 2, so a member's value is 9 * first + 3 *
		/// second + third letter of its name. For example, ..._GBR = 9 * 1 + 3 * 2 + 0 = 15, and
		/// ..._BBB = 26. Only ..._RRR has an explicit value, so inserting, removing or reordering a member shifts every later value.
		/// Any integer that was stored, or cast from these members, would then map to a different
		/// member.
		/// </summary>
		public enum REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS
		{
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RRR = 0,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RRG,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RRB,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RGR,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RGG,
			/// <summary>
			/// Value 0·9 + 1·3 + 2 = 5. It is the member whose letters run R, G, B.
			/// </summary>
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RGB,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RBR,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RBG,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_RBB,
			/// <summary>
			/// Value 9, the first member starting with G.
			/// </summary>
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GRR,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GRG,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GRB,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GGR,
			/// <summary>
			/// Value 9 + 3 + 1 = 13, the member in the middle of the 27.
			/// </summary>
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GGG,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GGB,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GBR,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GBG,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_GBB,
			/// <summary>
			/// Value 18, the first member starting with B.
			/// </summary>
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BRR,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BRG,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BRB,
			/// <summary>
			/// Value 18 + 3 + 0 = 21, with its letters in the order B, G, R.
			/// </summary>
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BGR,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BGG,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BGB,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BBR,
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BBG,
			/// <summary>
			/// Value 26, the highest. The comma after it is allowed and adds no member.
			/// </summary>
			REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS_BBB,
		}
        	/// <summary>
        	/// Three members with implicit values 0 to 2. An unassigned field of this type holds
        	/// INCLUDED_IN_USER_FILTER_BASED_ON_SYSTEM_FILTER.
        	/// </summary>
        	public enum SHOW_FILTER_INTERFACES_MODE
		{
	        /// <summary>
	        /// Value 0 and the default.
	        /// </summary>
	        INCLUDED_IN_USER_FILTER_BASED_ON_SYSTEM_FILTER,
            /// <summary>
            /// Value 1.
            /// </summary>
            INCLUDED_IN_FILTER_ON_TOP_WINDOW,
            /// <summary>
            /// Value 2. The comma after it adds no member.
            /// </summary>
            INCLUDED_IN_FILTER_CONTEXTUAL_PARAMETERS_WINDOW,
        }

    }

}
