/*
 * Declares a contract that groups the app context, first-run dates, license and marketing services
 * with a settable trial period and trial-expiry checks.
 */
using System;

namespace AlreLor.Services.RunningApplication
{
    public interface IAppContextEx
    {       
        IAppContext AppContext { get; }
        IDatesFirstRun DateFirstRun { get; }
        ILicenseHelpersService License { get; }
        IMarketingHelperService Marketing { get; }
        int TrialPeriod { get; set; }
        bool IsTrialExpired { get; }
        /// <summary>
        /// Takes a license edition, so trial expiry can be asked per edition and not only overall.
        /// </summary>
        bool IsTrialTypeExpired(ILicenseHelpersService.LicenseTypeEnum edition);
    }
}
