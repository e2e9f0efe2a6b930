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

        public static AlreLor.Services.ILogger Logger
        {
            get { return GlobalProperties.Logger; }
        }

        public static AlreLor.Services.RunningApplication.IMarketingHelperService MarketingHelpers
        {
            get { return GlobalProperties.MarketingHelpers; }
        }
    }
}
