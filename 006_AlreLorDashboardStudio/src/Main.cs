/*
 * Boots the desktop application and manages its process-wide lifecycle. RunApplication sets DPI
 * and visual styles, registers services and the log4net file logger, hooks the idle, exit and
 * thread-exception events, then handles install and uninstall command-line switches, picks a skin,
 * enforces the trial period and finally runs the main form. Services must be registered first
 * because later steps read CommonServiceProviders.AppContext and its logger. CleanServices runs in
 * the finally block, so the logger is disposed on every exit path, including the early returns
 * after install, uninstall or an unlicensed trial expiry.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.XtraBars;
using Microsoft.VisualBasic;
using AlreLor.Services;
using CommonServiceProviders = AlreLor.CommonServiceProviders;
using GlobalAppProperties = AlreLor.WinForms.GlobalAppProperties;
using System.Diagnostics;


namespace AlreLor.DashboardStudio
{
    internal static class Main
    {

        /// <summary>
        /// Win32 call that marks the process DPI aware so Windows does not bitmap-scale its
        /// windows; it is only called on Windows NT version 6 or later, where this function exists.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool SetProcessDPIAware();

        /// <summary>
        /// Runs each time the message loop goes idle, so a wait cursor left by a finished operation
        /// is switched back to the default; any error is ignored so idle handling never throws.
        /// </summary>
        private static void OnApplicationIdle(object sender, EventArgs e)
        {
            try
            {
                if (Cursor.Current == Cursors.WaitCursor)
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
            }

        }

        public static void OnApplicationCommandFinished(object sender)
        {
            if (Cursor.Current == Cursors.WaitCursor)
                Cursor.Current = Cursors.Default;
            if (GlobalAppProperties.MyAppForms.StatusBarText != MyAppContext.CopyrightMessage)
            {
                GlobalAppProperties.MyAppForms.StatusBarText = MyAppContext.CopyrightMessage;
                ((frmMain) GlobalAppProperties.MyAppForms.MainForm).lblStatusBarText.ImageIndex = 0;
            }
        }

        /// <summary>
        /// Saves settings and application state on exit; failures are caught and shown only when a
        /// debugger is attached, so a normal shutdown never stops on a dialog.
        /// </summary>
        private static void OnApplicationExit(object sender, EventArgs e)
        {
            try
            {
                CommonServiceProviders.Logger.Info("Application exit.");
                MyAppSettings.SaveApplicationState();
                ServiceProviders.Instance.GetProvider<AlreLor.Services.RunningApplication.IApplicationState>().SaveApplicationState();
            }
            catch (Exception ex)
            {
                if (System.Diagnostics.Debugger.IsAttached)
                    MessageBox.Show("OnAppExit: " + ex.ToString(), "LL - DEBUG", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Sends unhandled UI-thread exceptions to the shared exception handler instead of the
        /// default WinForms error dialog.
        /// </summary>
        private static void OnApplicationThreadExceptin(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            CommonServiceProviders.ExceptionHandler.HandleAppException(e.Exception);
        }

        [STAThread]
        public static void RunApplication(string[] args)
        {
            try
            {
                // Version 6 or later covers Windows Vista and newer; DPI awareness must be set
                // before any window is created.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6)
                {
                    SetProcessDPIAware();
                }

                // Visual styles and the text rendering default must be set before the first
                // control is created.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // Registers services and configures logging; every step below relies on
                // CommonServiceProviders being populated, including the AppContext that receives
                // the command line.
                SetupOnStart();

                Application.Idle += OnApplicationIdle;

                // add handler for application closing
                Application.ApplicationExit += OnApplicationExit;

                // add handler for logging uncatched exceptions
                Application.ThreadException += OnApplicationThreadExceptin;

                //Pass command line arguments
                CommonServiceProviders.AppContext.CommandLine = new RunningApplication.CommandLineArguments(args);

                Control.CheckForIllegalCrossThreadCalls =
                    false; // this antipatern is used to check and set the value of ststusbar from other thread.

                // *** from now on everything is initialized with ServiceProvider ***

                //Check installation info & show Install rotine if required
                var d = CommonServiceProviders.AppContext.Extensions.DateFirstRun.DateFirstRun;
                // An install or uninstall switch ends the run here without showing any form;
                // CleanServices still runs in the finally block.
                if (InstallCheck())
                    return;
                if (UninstallCheck())
                    return;

                // The skin is applied only after the install checks, so install and uninstall runs
                // skip skin setup.
                SetApplicationStyle();

                //Check the evaluation period of first run of this version
                if (!CommonServiceProviders.AppContext.Extensions.License.IsRegisteredProduct)
                {
                    // The trial has expired when now is later than the first-run date of the last
                    // major version plus TrialPeriod days; with TrialPeriod 30, a version first
                    // run on day 0 prompts once day 0 plus 30 days has passed.
                    if (DateTime.Compare(DateTime.Now,
                            CommonServiceProviders.AppContext.Extensions.DateFirstRun.DateFirstRunLastMajorVersion
                                .AddDays(CommonServiceProviders.AppContext.Extensions.TrialPeriod)) > 0)
                    {
                        // Yes opens the registration dialog and No opens the about box; either
                        // dialog is shown only when the process is interactive.
                        if (CommonServiceProviders.MessageBox.ShowConfirm("AlreLor Software offers " +
                                                                          Convert.ToString(CommonServiceProviders.AppContext
                                                                              .Extensions.TrialPeriod) +
                                                                          " days evaluation for the users to test " +
                                                                          "and evaluate " + CommonServiceProviders
                                                                              .AppContext.ApplicationName + ". If you want to use " +
                                                                          "it further you will have to buy the license from www.alrelor.example." +
                                                                          " Do you have a license code?"))
                        {
                            var fRegister = new WinForms.frmRegisterProduct();
                            // The null-conditional leaves Owner null when no forms service exists
                            // yet; the main form is only created further down.
                            fRegister.Owner = GlobalAppProperties.MyAppForms?.MainForm;
                            if (Environment.UserInteractive)
                                fRegister.ShowDialog();
                        }
                        else
                        {
                            var dlg = new frmAbout();
                            if (Environment.UserInteractive)
                                dlg.ShowDialog();
                        }

                        // Checked again after the dialogs: a successful registration lets startup
                        // continue, otherwise the application exits here.
                        if (!CommonServiceProviders.AppContext.Extensions.License.IsRegisteredProduct)
                            return;
                    }
                }

                //run forms from cmd line params
                var runedOtherForm = RunOtherFormsFromCmdLineParams();

                //run main form
                if (!runedOtherForm)
                {
                    var mainForm = new frmMain();
                    // The forms service wraps the main form and is registered before
                    // Application.Run, so code running inside the message loop can reach it
                    // through the service provider.
                    ServiceProviders.Instance.SetProvider<WinForms.Services.IApplicationFormsService>(
                        new MyAppFormsService(mainForm));

                    Application.Run(mainForm);
                }
            }
            catch (Exception e)
            {
                // Last-resort handler for startup and message-loop failures: the exception is
                // logged as fatal and shown in full to the user.
                CommonServiceProviders.Logger.Fatal("Unhandled exception in Main", e);
                Interaction.MsgBox(e.ToString(), MsgBoxStyle.OkOnly);
                ;
            }
            finally
            {
                // Runs on every exit path, including the early returns above.
                CleanServices();
            }
        }

        /// <summary>
        /// Picks the DevExpress skin. Bonus skins and form skinning are registered first so that
        /// named skins resolve. With holiday skins enabled and no debugger attached, the first
        /// matching seasonal window sets its skin and returns; otherwise the ApplicationStyle
        /// setting is applied. Errors are logged and shown, and the current skin is kept.
        /// </summary>
        private static void SetApplicationStyle()
        {
            try
            {
                DevExpress.UserSkins.BonusSkins.Register();
                DevExpress.Skins.SkinManager.EnableFormSkins();
                DevExpress.Skins.SkinManager.EnableMdiFormSkins();
                if (MyAppSettings.HolidaySkins && !System.Diagnostics.Debugger.IsAttached)
                {
                    DateTime now = DateTime.Now;
                    DateTime dateHolidayStart = DateTime.Today;
                    DateTime dateHolidayEnd = DateTime.Today;
                    // The winter window spans the new year: in January the start is taken from the
                    // previous year's December and the end from the current year, while in any
                    // other month the end falls in the next year.
                    dateHolidayStart = new DateTime(now.Month == 1 ? now.Year - 1 : now.Year, 12, 23);
                    dateHolidayEnd = new DateTime(now.Month == 1 ? now.Year : now.Year + 1, 1, 7);
                    if (DateTime.Compare(now, dateHolidayStart) >= 0 && DateTime.Compare(now, dateHolidayEnd) <= 0)
                    {
                        DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "Xmas 2008 Blue";
                        return;
                    }

                    // The remaining windows lie within one calendar year, so they use the current
                    // year directly.
                    dateHolidayStart = new DateTime(now.Year, 10, 28);
                    dateHolidayEnd = new DateTime(now.Year, 11, 01);
                    if (DateTime.Compare(now, dateHolidayStart) >= 0 && DateTime.Compare(now, dateHolidayEnd) <= 0)
                    {
                        DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "Pumpkin";
                        return;
                    }

                    dateHolidayStart = new DateTime(now.Year, 2, 13);
                    dateHolidayEnd = new DateTime(now.Year, 2, 15);
                    if (DateTime.Compare(now, dateHolidayStart) >= 0 && DateTime.Compare(now, dateHolidayEnd) <= 0)
                    {
                        DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "Valentine";
                        return;
                    }

                    dateHolidayStart = new DateTime(now.Year, 06, 21);
                    dateHolidayEnd = new DateTime(now.Year, 06, 26);
                    if (DateTime.Compare(now, dateHolidayStart) >= 0 && DateTime.Compare(now, dateHolidayEnd) <= 0)
                    {
                        DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "Summer 2008";
                        return;
                    }

                    dateHolidayStart = new DateTime(now.Year, 03, 20);
                    dateHolidayEnd = new DateTime(now.Year, 03, 25);
                    if (DateTime.Compare(now, dateHolidayStart) >= 0 && DateTime.Compare(now, dateHolidayEnd) <= 0)
                    {
                        DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "Springtime";
                        return;
                    }
                }

                DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = MyAppSettings.ApplicationStyle;
            }
            catch (Exception exc)
            {
                CommonServiceProviders.Logger.Error("Error in Set Application Style." + exc.Message);
                Interaction.MsgBox("Error in Set Application Style." + exc.Message, MsgBoxStyle.OkOnly);
                ;
            }
        }

        /// <summary>
        /// Order matters: SetServices creates the AppContext whose ApplicationName names the log
        /// file, and the Logs folder must exist before the appender opens its file.
        /// </summary>
        private static void SetupOnStart()
        {
            //1. Register services
            SetServices();

            //2. Create local folders
            //Create App user data directory

            if (!System.IO.Directory.Exists(System.IO.Path.Combine(MyAppSettings.OtherOptions.AppDataFolder, "Logs")))
            {
                // Creates the Logs folder under the application data folder, along with any
                // missing parent folders.
                AlreLor.Helpers.CreateFolderRecursive(System.IO.Path.Combine(MyAppSettings.OtherOptions.AppDataFolder,
                    "Logs"));
            }

            //Logs
            log4net.Repository.Hierarchy.Hierarchy hierarhy = (log4net.Repository.Hierarchy.Hierarchy) log4net.LogManager
                .GetRepository();
            // log4net is configured in code: the root of the hierarchy gets one rolling file
            // appender at level All.
            log4net.Layout.PatternLayout patternLayout = new log4net.Layout.PatternLayout();

            // Layout: date, elapsed milliseconds, thread, level, logger name, nested context,
            // message and newline.
            patternLayout.ConversionPattern = "%d %-4r [%t] %-5p %c %x - %m%n";
            patternLayout.ActivateOptions();

            log4net.Appender.RollingFileAppender roller = new log4net.Appender.RollingFileAppender();
            roller.AppendToFile = true;
            roller.File = Path.Combine(MyAppSettings.OtherOptions.AppDataFolder,
                "Logs\\" + CommonServiceProviders.AppContext.ApplicationName + ".log");
            roller.Layout = patternLayout;
            // Rolls by size: at 10MB the file is rolled over and up to 5 backups are kept;
            // StaticLogFileName keeps the active file under the application's .log name.
            roller.MaxSizeRollBackups = 5;
            roller.MaximumFileSize = "10MB";
            roller.RollingStyle = log4net.Appender.RollingFileAppender.RollingMode.Size;
            roller.StaticLogFileName = true;
            // ActivateOptions applies the properties set above, so it must come after them.
            roller.ActivateOptions();
            hierarhy.Root.AddAppender(roller);
            hierarhy.Root.Level = log4net.Core.Level.All;
            // Marks the repository as configured so that loggers start writing.
            hierarhy.Configured = true;

            //Application Style
            WindowsFormsSettings.SetDPIAware();
            // Global DevExpress settings are applied here, before any form is created.
            WindowsFormsSettings.AllowAutoScale = DevExpress.Utils.DefaultBoolean.True;
            WindowsFormsSettings.ForceDirectXPaint();
            WindowsFormsSettings.AllowDpiScale = true;
            WindowsFormsSettings.ColumnFilterPopupMode = DevExpress.XtraEditors.ColumnFilterPopupMode.Excel;
            WindowsFormsSettings.AllowDefaultSvgImages = DevExpress.Utils.DefaultBoolean.True;
            WindowsFormsSettings.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
            WindowsFormsSettings.ScrollUIMode = DevExpress.XtraEditors.ScrollUIMode.Desktop;
            WindowsFormsSettings.PopupMenuStyle = DevExpress.XtraEditors.Controls.PopupMenuStyle.Default;
            WindowsFormsSettings.UseAdvancedFilterEditorControl = DevExpress.Utils.DefaultBoolean.True;

            WindowsFormsSettings.DefaultAllowHtmlDraw = true;
            
        }

        /// <summary>
        /// Creates the application context and registers the common WinForms services with it
        /// before publishing it as CommonServiceProviders.AppContext; the marketing and license
        /// helper services and the global exception stack are registered after that.
        /// </summary>
        private static void SetServices()
        {
            //Common Services
            var appContext = new MyAppContext();
            AlreLor.WinForms.ServiceHelpers.RegisterCommonWinFormsServices(appContext);
            CommonServiceProviders.AppContext = appContext;

            //MyAppServices
            ServiceProviders.Instance.SetProvider<AlreLor.Services.RunningApplication.IMarketingHelperService>(
                new MarketingHelperService());
            ServiceProviders.Instance.SetProvider<AlreLor.Services.RunningApplication.ILicenseHelpersService>(
                new AlreLor.Services.RunningApplication.LicenseHelpersService());

            // global exception handler
            AlreLor.Services.GlobalExceptionStack.Register();

            //Override global form settings for winforms - example
            WinForms.Services.WinCommonFileDialogs.UseSkinnableCommonDialogs = false;
        }

        /// <summary>
        /// Disposes the logger when it implements IDisposable; failures are written to Trace,
        /// because the logger cannot report its own disposal error.
        /// </summary>
        private static void CleanServices()
        {
            try
            {
                var disposableLogger = CommonServiceProviders.Logger as IDisposable;
                if (disposableLogger != null)
                    disposableLogger.Dispose();
            }
            catch (Exception ex)
            {
                Trace.WriteLine("CleanServices Exception handler (developers responsibility)" + ex.ToString());
            }
        }

        /// <summary>
        /// Hook for opening forms chosen by command-line parameters; returning true skips the main
        /// form.
        /// </summary>
        private static bool RunOtherFormsFromCmdLineParams()
        {
            return false;
        }

        /// <summary>
        /// Returns true when "installapp" appears among the process arguments, which ends startup.
        /// Each argument is trimmed and lower-cased, so INSTALLAPP also matches. The arguments come
        /// from Environment.GetCommandLineArgs, whose first element is the executable path, not
        /// from the args passed to RunApplication. A failed counter update is logged and true is
        /// still returned.
        /// </summary>
        private static bool InstallCheck()
        {
            try
            {
                // command line check for install app
                bool componentExists = false;
                var args = Environment.GetCommandLineArgs();
                for (int i = 0; i < args.Length; i++)
                {
                    if (args[i].Trim().ToLower() == "installapp")
                    {
                        componentExists = true;
                        break;
                    }
                }

                if (!componentExists)
                    return false;
                RunningApplication.InstallationCouters.IncreaseInstallCounter();
            }
            catch (Exception exc)
            {
                GlobalAppProperties.Logger.Error("Error while updating the installation details. The installer will continue with installation of the application (don't worry you should be able to use it normally).", exc);
            }

            return true;
        }

        /// <summary>
        /// Checks for "uninstallapp" in the same way. For a registered product it reports the
        /// uninstall through the registration web service, called through dynamic so the member is
        /// resolved at run time, and then backs up important data. Failures there are logged and
        /// Uninstalled is still set; an outer failure shows a warning. Returns true once the switch
        /// is found, so startup ends.
        /// </summary>
        private static bool UninstallCheck()
        {
            try
            {
                // command line check for uninstall app
                bool componentExists = false;
                var args = Environment.GetCommandLineArgs();
                for (int i = 0; i < args.Length; i++)
                {
                    if (args[i].Trim().ToLower() == "uninstallapp")
                    {
                        componentExists = true;
                        break;
                    }
                }

                if (!componentExists)
                    return false;
                try
                {
                    if (CommonServiceProviders.AppContext.Extensions.License.IsRegisteredProduct)
                    {
                        ((dynamic) AlreLor.Services.RunningApplication.LicenseHelpersService
                            .GetRegistrationWebService())
                            .Uninstall(CommonServiceProviders.AppContext.ApplicationCodeName,
                                CommonServiceProviders.AppContext.ApplicationVersion,
                                CommonServiceProviders.AppContext.Extensions.License.OrderID,
                                CommonServiceProviders.AppContext.Extensions.License.RegistrationCode);
                    }
                    Helpers.BackupImportantData(false);

                }
                catch (Exception exc)
                {
                    GlobalAppProperties.Logger.Error("Error while uploading the uninstall details. The installer will continue with removing the application from the system.", exc);
                }
                RunningApplication.InstallationCouters.Uninstalled = true;
            }
            catch (Exception exc)
            {
                CommonServiceProviders.MessageBox.ShowWarning("Error while removing the application. The installer will continue with removing the application from the system. ERROR: " + exc.Message);
            }

            return true;
        }
    }
}
