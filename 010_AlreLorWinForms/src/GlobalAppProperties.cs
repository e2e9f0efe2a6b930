namespace AlreLor.WinForms
{
    /// <summary>
    /// The services of GlobalProperties under the names the application uses; MyAppForms is the
    /// forms service.
    /// </summary>
    public static class GlobalAppProperties
    {
        public static AlreLor.Services.RunningApplication.IAppContext AppContext
        {
            get { return GlobalProperties.AppContext; }
        }

        public static AlreLor.WinForms.Services.IApplicationFormsService MyAppForms
        {
            get { return GlobalProperties.AppForms; }
        }

        public static AlreLor.Services.UI.IMessageBoxes MessageBoxes
        {
            get { return GlobalProperties.MessageBoxes; }
        }

        public static AlreLor.Services.ILogger Logger
        {
            get { return GlobalProperties.Logger; }
        }

        public static AlreLor.Services.RunningApplication.IApplicationState AppStateService
        {
            get { return GlobalProperties.AppStateService; }
        }

        public static AlreLor.Services.RunningApplication.IMarketingHelperService MarketingHelpers
        {
            get { return GlobalProperties.MarketingHelpers; }
        }

        public static AlreLor.Services.RunningApplication.IConfigurationProvider Configuration
        {
            get { return GlobalProperties.Configuration; }
        }

        public static AlreLor.Services.UI.IGlobalImagesCollectionService GlobalImages
        {
            get { return GlobalProperties.GlobalImages; }
        }

        public static AlreLor.Services.RunningApplication.IExceptionHandlers ExceptionHandler
        {
            get { return GlobalProperties.ExceptionHandler; }
        }

        public static AlreLor.Services.UI.ICommonFileDialogs CommonFileDialogs
        {
            get { return GlobalProperties.CommonFileDialogs; }
        }
    }
}
