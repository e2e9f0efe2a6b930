/*
 * Sets up application-wide services for a WinForms app. The app context, configuration, logging,
 * persistent state, message box, exception handling, images and file dialogs are stored in
 * CommonServiceProviders or AlreLor.ServiceProviders.Instance, and then the DevExpress MVVM dialog
 * services are registered. The parameterless overload supplies a GenericAppContextBase. With a
 * debugger attached, configuration uses the "dev" environment and logs also go to trace and
 * console.
 */
using System;
using System.Diagnostics;
using AlreLor.Services;
using AlreLor.Services.RunningApplication;
using AlreLor.Services.Logging;
using AlreLor.Services.UI;
using AlreLor.WinForms.Services;

namespace AlreLor.WinForms
{
    public class ServiceHelpers
    {
        public ServiceHelpers()
        {
        }

        public static void RegisterCommonWinFormsServices()
        {
            RegisterCommonWinFormsServices(new GenericAppContextBase());
        }

        public static void RegisterCommonWinFormsServices( IAppContext appcontext)
        {
            // The app context is stored first; the configuration service is created for its
            // ApplicationName.
            CommonServiceProviders.AppContext = appcontext;
            var cfg = new ConfigurationManagerService(appcontext.ApplicationName);
            if (System.Diagnostics.Debugger.IsAttached)
            {
                cfg.Environment = "dev";
            }
            CommonServiceProviders.Configuration = cfg;

            // Log4net always receives messages; MultiLogger passes each one to every added logger,
            // and ThreadSafeLogger wraps the whole set as the single registered logger.
            var log4net = new Log4NetLogger();
            var multiLogger = new MultiLogger();
            multiLogger.AddLogger(log4net);
            if (System.Diagnostics.Debugger.IsAttached)
            {
                multiLogger.AddLogger(new TraceLogger());
                multiLogger.AddLogger(new ConsoleLogger());
            }
            CommonServiceProviders.Logger = new ThreadSafeLogger(multiLogger);
            AlreLor.ServiceProviders.Instance.SetProvider<IApplicationState>(new SimpleApplicationPersistentState());
            CommonServiceProviders.MessageBox = new XtraMessageBoxService();
            CommonServiceProviders.ExceptionHandler = new ExceptionHandlersWithMsgBoxes();
            AlreLor.ServiceProviders.Instance.SetProvider<IMarketingHelperService>(new MarketingHelpersServiceBase());
            AlreLor.ServiceProviders.Instance.SetProvider<IGlobalImagesCollectionService>(new DxGlobalImageCollectionService() { DefaultImageType = (DevExpress.Utils.Design.ImageType)3, UseAlreLorImages = true });
            AlreLor.ServiceProviders.Instance.SetProvider<ICommonFileDialogs>(new WinCommonFileDialogs());

            // Lets MVVMContext-bound views resolve the XtraMessageBox, folder browser, open/save
            // file and Xtra dialog services.
            DevExpress.Utils.MVVM.MVVMContext.RegisterXtraMessageBoxService();
            DevExpress.Utils.MVVM.MVVMContext.RegisterFolderBrowserDialogService();
            DevExpress.Utils.MVVM.MVVMContext.RegisterOpenFileDialogService();
            DevExpress.Utils.MVVM.MVVMContext.RegisterSaveFileDialogService();
            DevExpress.Utils.MVVM.MVVMContext.RegisterXtraDialogService();
        }
    }
}
