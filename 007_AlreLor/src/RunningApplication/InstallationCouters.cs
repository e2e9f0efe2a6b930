using System;
using System.Diagnostics;

namespace AlreLor.RunningApplication
{

    public class InstallationCouters
    {

        public InstallationCouters()
        {

        }

        public static void IncreaseInstallCounter()
        {

            try
            {
                if (!Debugger.IsAttached)
                {

                    bool IsFirstRunValue = CommonServiceProviders.AppContext.Extensions.DateFirstRun.IsFirstRun;
                    string ProductID = CommonServiceProviders.AppContext.ApplicationCodeName;

                    string InstallCounter = (IsFirstRunValue ? "new_" : "update_") + CommonServiceProviders.AppContext.ApplicationVersion.Replace(".", "-");

                    var GeneralUrl = string.Format(AlreLor.Cryptography.Symmetric.QuickDecrypt("7zm6L5p8mQiMJTL1q7WCfRrYLqLxr4cwGJpl9ix5KoYOk+t3dbGOMIiBM0bAVlna4OimugMl"), ProductID, InstallCounter);

                    var SpecificUrl = string.Format(AlreLor.Cryptography.Symmetric.QuickDecrypt("8/7N49gcHxk/PhUgCtxi/RrYLqLxr4cwGJpl9ix5KoZfIOJP3GAUqACzODs4giEGzf2YPVSe"), ProductID, InstallCounter);


                    try
                    {
                        System.Net.WebClient Client = new System.Net.WebClient();
                        Client.DownloadData(new Uri(GeneralUrl));

                    }
                    catch (Exception ex)
                    {
                        CommonServiceProviders.ExceptionHandler.HandleDebugException(ex);
                    }

                    try
                    {
                        System.Net.WebClient Client = new System.Net.WebClient();
                        Client.DownloadData(new Uri(SpecificUrl));

                    }
                    catch (Exception ex)
                    {
                        CommonServiceProviders.ExceptionHandler.HandleDebugException(ex);
                    }

                }

            }
            catch (Exception ex)
            {
                CommonServiceProviders.ExceptionHandler.HandleDebugException(ex);
            }

        }

        public static bool Uninstalled
        {
            get
            {

                var ConfigKey = "UNST";
                string UninstallCode = System.Convert.ToString(CommonServiceProviders.Configuration.GetConfig(ConfigKey));

                if (string.IsNullOrEmpty(UninstallCode)) return false;

                try
                {
                    return bool.Parse(UninstallCode);
                }
                catch (Exception)
                {
                    if (Debugger.IsAttached) throw;
                    return false;
                }

            }
            set
            {
                CommonServiceProviders.Configuration.SetConfig("UNST", value.ToString(), true);
            }
        }

    }

}
