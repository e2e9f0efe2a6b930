using System.Windows.Forms;

namespace AlreLor.DashboardStudio
{
    public partial class frmAbout
    {
        internal LinkLabel lnkOrder;
        internal LinkLabel LinkLabel2;

        /// <summary>
        /// The order and support links, served by LinkLabel1_LinkClicked and LinkLabel2_LinkClicked.
        /// </summary>
        private void InitializeLinks()
        {
            lnkOrder = new LinkLabel();
            lnkOrder.AutoSize = true;
            lnkOrder.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lnkOrder.Location = new System.Drawing.Point(460, 425);
            lnkOrder.Name = "lnkOrder";
            lnkOrder.Text = "Order now";
            lnkOrder.LinkClicked += LinkLabel1_LinkClicked;
            LinkLabel2 = new LinkLabel();
            LinkLabel2.AutoSize = true;
            LinkLabel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            LinkLabel2.Location = new System.Drawing.Point(460, 443);
            LinkLabel2.Name = "LinkLabel2";
            LinkLabel2.Text = "Contact support";
            LinkLabel2.LinkClicked += LinkLabel2_LinkClicked;
            Controls.Add(lnkOrder);
            Controls.Add(LinkLabel2);
        }
    }
}
