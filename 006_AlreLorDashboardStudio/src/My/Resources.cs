using System.Drawing;

namespace AlreLor.DashboardStudio.My.Resources
{
    /// <summary>
    /// The program's own resources that the forms use (Visual Basic's My.Resources).
    /// </summary>
    internal static class Resources
    {
        private static Bitmap m_Checkmark;

        /// <summary>
        /// The OK buttons' image; the original art is not in the repository, so it is a blank placeholder.
        /// </summary>
        internal static Bitmap Checkmark
        {
            get
            {
                if (m_Checkmark == null)
                    m_Checkmark = new Bitmap(16, 16);
                return m_Checkmark;
            }
        }

        /// <summary>
        /// The encrypted discount coupon for codes of older versions; its value is not in the repository.
        /// </summary>
        internal static string LicenseOld05Discount
        {
            get { return ""; }
        }
    }
}
