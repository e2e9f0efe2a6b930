using System.Windows.Forms;

namespace AlreLor.WinForms
{
    /// <summary>
    /// A wizard page where one entry of a list is chosen.
    /// </summary>
    public class ucListChooserPage : BaseWizardPage
    {
        public DevExpress.XtraEditors.ListBoxControl lstListBox;

        public ucListChooserPage()
        {
            lstListBox = new DevExpress.XtraEditors.ListBoxControl() { Dock = DockStyle.Fill, IntegralHeight = false };
            Controls.Add(lstListBox);
        }
    }
}
