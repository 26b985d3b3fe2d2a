namespace ApplicationPrimaryGeneral.Util.Classes
{
    // This class contains the constants shared by the application's error codes
    public class Constants
    {
        // The base of every GUI error code in AppDefs
        public static int GUI_ERROR_ACTION_CODE_START = 10000;
    }
}
