using System.Windows.Forms;

namespace AlreLor.WinForms
{
    /// <summary>
    /// A wizard page where entries of a list are checked.
    /// </summary>
    public class ucCheckedListChooserPage : BaseWizardPage
    {
        public DevExpress.XtraEditors.CheckedListBoxControl lstListBox;

        public ucCheckedListChooserPage()
        {
            lstListBox = new DevExpress.XtraEditors.CheckedListBoxControl() { Dock = DockStyle.Fill, IntegralHeight = false };
            Controls.Add(lstListBox);
        }
    }
}
