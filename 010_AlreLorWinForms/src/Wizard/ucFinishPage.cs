using System.Windows.Forms;

namespace AlreLor.WinForms
{
    /// <summary>
    /// The last page of a wizard: the result text.
    /// </summary>
    public class ucFinishPage : BaseWizardPage
    {
        public TextBox txtFinisfh;

        public ucFinishPage()
        {
            txtFinisfh = new TextBox() { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };
            Controls.Add(txtFinisfh);
        }
    }
}
