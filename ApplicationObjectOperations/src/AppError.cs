namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// An error as the application reports it: its code (one of the AppDefs.ERROR_GUI_* codes),
    /// the details shown to the user, the technical details (stack trace and message) and a short
    /// text.
    /// </summary>
    public class AppError
    {
        private int _code;
        private string _details;
        private string _technicalDetails;
        private string _text;

        public AppError(int code, string details, string technicalDetails, string text)
        {
            _code = code;
            _details = details;
            _technicalDetails = technicalDetails;
            _text = text;
        }

        public int Code
        {
            get { return _code; }
        }

        public string Details
        {
            get { return _details; }
        }

        public string TechnicalDetails
        {
            get { return _technicalDetails; }
        }

        public string Text
        {
            get { return _text; }
        }
    }
}
