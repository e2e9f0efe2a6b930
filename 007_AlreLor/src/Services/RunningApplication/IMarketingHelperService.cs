namespace AlreLor.Services.RunningApplication
{
    // provides veriety of marketing helpers, like URL to our sosial media, or URL tu buy product
    public interface IMarketingHelperService
    {
         enum MarketingHelperType
        {
            TweetAbout = 1,
            ShareOnFacebook,
            ShareOnLinkedIn,
            LikeOurFacebookPage,
            AlreLorWebSite,
            AlreLorSupportPortal,
            FollowUsOnTwitter,
            ShareOnEmail,
            SendUsEmail,
            BuyUrl,
            ProductURL,
            Slogan,
            BuyNow,
            BuyLicense,
            OrderProduct,
            LicenseInfo
        }

        string GetUrl(MarketingHelperType helperType);
        string GetText(MarketingHelperType helperType);
    }
}
