using AlreLor;
using AlreLor.RunningApplication;
using System;


namespace AlreLor.Services.RunningApplication
{

    public class MarketingHelpersServiceBase : IMarketingHelperService
    {
        public enum DiscounTypeEnum : int
        {
            Unknown = -1,
            Percent0 = 0,
            Percent10 = 10,
            Percent15 = 15,
            Percent20 = 20,
            Percent25 = 25,
            Percent50 = 50
        }

        private static DiscounTypeEnum m_DiscounType = DiscounTypeEnum.Unknown;

        public static string GetDiscountLink(DiscounTypeEnum dt)
        {
            string buyUrl = CommonServiceProviders.AppContext.Extensions.Marketing.GetUrl(IMarketingHelperService.MarketingHelperType.BuyUrl);
            if (dt == DiscounTypeEnum.Unknown)
                return buyUrl;
            else
                return buyUrl + string.Format("&discount={0}", dt.ToString("G").ToLower());
        }

        public static DiscounTypeEnum CurrentDiscoun
        {
            get
            {
                var dc = CommonServiceProviders.RandomNumberGeneretor.Next();
                if (m_DiscounType == DiscounTypeEnum.Unknown) // stabilize the discount that the customer gets on this session
                {
                    m_DiscounType = DiscounTypeEnum.Percent0;

                    if (CommonServiceProviders.AppContext.Extensions.DateFirstRun.IsFirstRun)
                       m_DiscounType= DiscounTypeEnum.Percent20;
                    else if (dc % 100 == 1)
                        m_DiscounType = DiscounTypeEnum.Percent50;
                    else if (dc % 60 == 1)
                        m_DiscounType = DiscounTypeEnum.Percent25;
                    else if (dc % 40 == 1)
                        m_DiscounType = DiscounTypeEnum.Percent20;
                    else if (dc % 20 == 1)
                        m_DiscounType = DiscounTypeEnum.Percent15;
                    else if (dc % 10 == 1)
                        m_DiscounType = DiscounTypeEnum.Percent10;
                    else
                        m_DiscounType = DiscounTypeEnum.Percent0;
                }

                return m_DiscounType;
            }
            set
            {
                m_DiscounType = value;
            }
        }

        public virtual string GetText(IMarketingHelperService.MarketingHelperType urlType)
        {
            string st = string.Empty;
            switch (urlType)
            {
                case IMarketingHelperService.MarketingHelperType.ShareOnLinkedIn:
                case IMarketingHelperService.MarketingHelperType.ShareOnEmail:
                    st = "It’s probably hard for non-developers to appreciate just how much work goes into even a modest set of improvements. Software is hard work. And the hard work isn’t all in the functionality, but in the fine-tuning. Carpenters knows that the amount of time spent polishing and sanding often far outpaces the time spent crudely cutting out the shape of a wood. So let’s give Contoso Software (https://www.contoso.example) a big hand by downloading, trying, sharing out or even buying their latest masterpieces.";
                    break;
                case IMarketingHelperService.MarketingHelperType.TweetAbout:
                    st = "Check Contoso Software for useful #data tools https://contoso.example/?src=shr_tw #dataviz #SQL #logparser #Excel #dashboard #report. You may RT if you like the site.";
                    break;
                case IMarketingHelperService.MarketingHelperType.Slogan:
                    st = "Inspired by Efficiency, Driven by Results";
                    break;
            }
            return st;
        }

        public virtual string GetUrl(IMarketingHelperService.MarketingHelperType urlType)
        {
            string resultUrl = string.Empty;

            switch (urlType)
            {
                case IMarketingHelperService.MarketingHelperType.BuyUrl:
                case IMarketingHelperService.MarketingHelperType.BuyNow:
                case IMarketingHelperService.MarketingHelperType.BuyLicense:
                case IMarketingHelperService.MarketingHelperType.OrderProduct:
                    {
                        return "https://www.contoso.example/buyproduct.aspx?product=" + CommonServiceProviders.AppContext.ApplicationCodeName;
                    }

                case IMarketingHelperService.MarketingHelperType.ProductURL:
                case IMarketingHelperService.MarketingHelperType.LicenseInfo:
                    {
                        resultUrl = "https://www.contoso.example/products.aspx";
                        break;
                    }

                case IMarketingHelperService.MarketingHelperType.TweetAbout:
                    {
                        resultUrl = "https://twitter.com/home?status=" + System.Uri.EscapeDataString( GetText(IMarketingHelperService.MarketingHelperType.TweetAbout));
                        break;
                    }

                case IMarketingHelperService.MarketingHelperType.FollowUsOnTwitter:
                    {
                        resultUrl = "https://twitter.com/contoso";
                        break;
                    }

                case IMarketingHelperService.MarketingHelperType.ShareOnFacebook:
                    {
                        resultUrl = "https://www.facebook.com/sharer/sharer.php?u=" + System.Uri.EscapeUriString(GetUrl(IMarketingHelperService.MarketingHelperType.ProductURL)+"/?src=shr_fb");
                        break;
                    }

                case IMarketingHelperService.MarketingHelperType.ShareOnLinkedIn:
                    {
                        resultUrl = "https://www.linkedin.com/shareArticle?mini=true&url=" + System.Uri.EscapeUriString(GetUrl(IMarketingHelperService.MarketingHelperType.ProductURL) + "/?src=shr_lin") + "&title=" + System.Uri.EscapeUriString("Take a look at this awesome " + CommonServiceProviders.AppContext.ApplicationName) + "&summary=" + System.Uri.EscapeDataString(GetText(IMarketingHelperService.MarketingHelperType.ShareOnLinkedIn) + " #logparser #dashboard #report #SQL #data #dataanalysis #devops #logmanagement " + GetUrl(IMarketingHelperService.MarketingHelperType.ProductURL) + "?src=shr_lin");
                        break;
                    }

                case IMarketingHelperService.MarketingHelperType.LikeOurFacebookPage:
                    {
                        resultUrl = "https://www.facebook.com/pages/Contoso/100000000000000";
                        break;
                    }

                case IMarketingHelperService.MarketingHelperType.AlreLorWebSite:
                    {
                        resultUrl = "https://www.contoso.example/default.aspx?src=inappclick";
                        break;
                    }

                case IMarketingHelperService.MarketingHelperType.AlreLorSupportPortal:
                    {
                        resultUrl = "https://support.contoso.example/";
                        break;
                    }

                case IMarketingHelperService.MarketingHelperType.SendUsEmail:
                    {
                        resultUrl = "mailto:support@contoso.example?subject=" + System.Uri.EscapeUriString("I like " + "" + CommonServiceProviders.AppContext.ApplicationName + " – thank you for making it!") + "&body=" + System.Uri.EscapeUriString("Hi " + CommonServiceProviders.AppContext.ApplicationName + " Team!\r\n\r\nBravo on such an awesome product!\r\n\r\nI just want to say that... ");
                        break;
                    }

                case IMarketingHelperService.MarketingHelperType.ShareOnEmail:
                    {
                        resultUrl = "mailto:?subject=" + System.Uri.EscapeUriString("Check this awesome software - " + CommonServiceProviders.AppContext.ApplicationName) + "&body=" + System.Uri.EscapeUriString("Hi " + "\r\n\r\n" + GetText(IMarketingHelperService.MarketingHelperType.ShareOnLinkedIn) + "\r\n\r\n Here is the link: " + GetUrl(IMarketingHelperService.MarketingHelperType.ProductURL));
                        break;
                    }
                    
            }
            return resultUrl;
        }
    }
}
