namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Base of the application's operation classes. Holds the error of the last operation that
    /// failed, for the caller to read.
    /// </summary>
    public class AppGeneralOperations
    {
        protected AppError error;

        public AppGeneralOperations()
        {
            error = null;
        }
    }
}
