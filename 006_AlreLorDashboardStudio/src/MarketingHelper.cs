/*
 * Builds outbound links for sharing, the vendor's page, site and support portal, chosen by
 * MarketingHelperType. Four of the six links carry the running edition's code name from
 * GlobalAppProperties, escaped into a query value or appended to one.
 */
using System;
using System.Windows.Forms;
using GlobalAppProperties = AlreLor.WinForms.GlobalAppProperties;

namespace AlreLor.DashboardStudio
{
    public class MarketingHelper
    {
        /// <summary>
        /// Stored values start at 1 for Percent0, which leaves 0 for Unknown.
        /// </summary>
        public enum DiscountypeEnum : int
        {
            Unknown = 0,
            Percent0 = 1,
            Percent10 = 2,
            Percent15 = 3,
            Percent20 = 4,
            Percent25 = 5,
            Percent50 = 6
        }



        public enum MarketingHelperType : int
        {
            TweetAbout = 0,
            ShareOnFacebook = 1,
            ShareOnLinkedIn = 2,
            LikeOurFbPage = 3,
            AlreLorWebSite = 4,
            AlreLorSupportPortal = 5
        }

        /// <summary>
        /// Any value without a case, such as an integer cast outside 0 to 5, skips the switch and
        /// returns the empty string.
        /// </summary>
        public static string GetUrl(MarketingHelperType urlType)
        {
            string retval = "";
            switch (urlType)
            {
                case MarketingHelperType.TweetAbout:
                    // EscapeUriString escapes the spaces in the message, and the edition link and
                    // hashtag travel inside the same status value.
                    retval = "http://twitter.com/home?status=" + System.Uri.EscapeUriString("Check this Dashboard Studio for Microsoft Excel (easy-to-use dashboard designer with a rich set of components for business users) http://vendor.example/dashboard_studio.aspx?edition=" + GlobalAppProperties.AppContext.ApplicationCodeName + " #dataviz");
                    break;
                case MarketingHelperType.ShareOnFacebook:
                    retval = "http://www.facebook.com/sharer/sharer.php?u=" + System.Uri.EscapeUriString("http://vendor.example/dashboard_studio.aspx?edition=" + GlobalAppProperties.AppContext.ApplicationCodeName);
                    break;
                case MarketingHelperType.ShareOnLinkedIn:
                    // Three separately escaped values (url, title and summary) are joined by
                    // literal '&' separators that stay outside the escaping.
                    retval = "http://www.linkedin.com/shareArticle?mini=true&url=" + System.Uri.EscapeUriString("http://vendor.example/dashboard_studio.aspx?edition=" + GlobalAppProperties.AppContext.ApplicationCodeName) + "&title=" + System.Uri.EscapeUriString("Dashboard Studio for Microsoft Excel") + "&summary=" + System.Uri.EscapeUriString("Check this Dashboard Studio for Microsoft Excel (easy-to-use dashboard designer with a rich set of components for business users) http://vendor.example/dashboard_studio.aspx?edition=" + GlobalAppProperties.AppContext.ApplicationCodeName + "  #dataviz");
                    break;
                case MarketingHelperType.LikeOurFbPage:
                    retval = "https://www.facebook.com/pages/Vendor-Page/000000000000000";
                    break;
                case MarketingHelperType.AlreLorWebSite:
                    // The code name is appended unescaped, so a code name X gives
                    // src=inappclick_X.
                    retval = "http://www.vendor.example/default.aspx?src=inappclick_" + GlobalAppProperties.AppContext.ApplicationCodeName;
                    break;
                case MarketingHelperType.AlreLorSupportPortal:
                    retval = "http://support.vendor.example/";
                    break;
            }
            return retval;
        }

    }

}
