namespace DeviceManager
{
    public sealed class AppConfigurationService
    {
        private string _appConfigurationFile;
        private AppConfiguration _currentConfig;

        public AppConfigurationService(string appConfigurationFile)
        {
            _appConfigurationFile = appConfigurationFile;
            // Read runs once here, so file or parse errors surface from the constructor and later
            // file edits are never picked up.
            _currentConfig = AppConfiguration.Read(_appConfigurationFile);
        }

        /// <summary>
        /// Gets the Application current configuration
        /// </summary>
        public AppConfiguration Configuration { get { return _currentConfig; } }

        /// <summary>
        /// Gets the configuration file read
        /// </summary>
        public string FileName { get { return _appConfigurationFile; } }
    }
}
