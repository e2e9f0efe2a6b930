using AlreLor.Services.RunningApplication;

namespace AlreLor.DashboardStudio
{
    /// <summary>
    /// The program's marketing links and texts, registered by Main as IMarketingHelperService.
    /// </summary>
    public class MarketingHelperService : MarketingHelpersServiceBase
    {
    }
}
