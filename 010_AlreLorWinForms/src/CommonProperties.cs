/*
 * Gathers shared application services behind static read-only properties. Configuration, app
 * context and logger are forwarded to CommonServiceProviders on each read. The forms service is
 * looked up in ServiceProviders.Instance on each read. One LicenseHelpers object is created when
 * the class is first used and is shared by all callers.
 */
using AlreLor.ApplicationBuildingBlocks;
using AlreLor.ApplicationBuildingBlocks.Application;
using AlreLor.ApplicationBuildingBlocks.Services;
using AlreLor.ApplicationBuildingBlocks.Services.Application;
using AlreLor.WinForms.Services;

namespace AlreLor.WinForms
{
internal static class CommonProperties
    {
        private static LicenseHelpers _LicenseHelpers = new LicenseHelpers();

        public static IConfigurationProvider Configuration
        {
            get
            {
                return CommonServiceProviders.Configuration;
            }
        }

        public static IAppContext AppContext
        {
            get
            {
                return CommonServiceProviders.AppContext;
            }
        }

        public static LicenseHelpers LicenseHelpers
        {
            get
            {
                return _LicenseHelpers;
            }
        }

        public static ILogger Logger
        {
            get
            {
                return CommonServiceProviders.Logger;
            }
        }

        public static IApplicationFormsService AppForms
        {
            get
            {
                // This lookup runs on every access; the result is not cached here.
                return ServiceProviders.Instance.GetProvider<IApplicationFormsService>();
            }
        }


    }
}
