using System;

namespace GarmeDor.PrimaryProjects
{
    //Class which maintains the primary data of the application (working folder, licence value)
    //It implements the SINGLETON model

    public class AppPrimaryCurrentContext
    {
        private static AppPrimaryCurrentContext _appPrimaryCurrentInstance;

        //The folder every storage path of the application starts from
        private string _workingFolder;

        //Licence value; nothing in the application sets it, so it stays empty
        private string _primaryA;

        private AppPrimaryCurrentContext()
        {
            _workingFolder = AppDomain.CurrentDomain.BaseDirectory;
            _primaryA = string.Empty;
        }

        public static AppPrimaryCurrentContext GetInstance()
        {
            if (_appPrimaryCurrentInstance == null)
            {
                _appPrimaryCurrentInstance = new AppPrimaryCurrentContext();
            }

            return _appPrimaryCurrentInstance;
        }

        public string WorkingFolder
        {
            get { return _workingFolder; }
        }

        public string PrimaryA
        {
            get { return _primaryA; }
        }
    }
}
