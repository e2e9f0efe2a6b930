/*
 * Adds the two link labels to the About form at run time, stacked at x = 460 and each wired to its
 * click handler.
 */
using System.Windows.Forms;

namespace AlreLor.DashboardStudio
{
    public partial class frmAbout
    {
        /// <summary>
        /// The order and support links, served by LinkLabel1_LinkClicked and LinkLabel2_LinkClicked.
        /// </summary>
        private void InitializeLinks()
        {
            AddLink("lnkOrder", "Order now", 425, LinkLabel1_LinkClicked);
            AddLink("LinkLabel2", "Contact support", 443, LinkLabel2_LinkClicked);
        }

        private void AddLink(string name, string text, int top, LinkLabelLinkClickedEventHandler handler)
        {
            var link = new LinkLabel();
            link.AutoSize = true;
            // Bottom-right anchoring keeps each link at a fixed distance from the form's bottom
            // and right edges when the form is resized; AutoSize fits the label to its text.
            link.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            link.Location = new System.Drawing.Point(460, top);
            link.Name = name;
            link.Text = text;
            link.LinkClicked += handler;
            Controls.Add(link);
        }
    }
}
