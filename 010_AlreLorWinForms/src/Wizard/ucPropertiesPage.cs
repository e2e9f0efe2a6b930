using System.Windows.Forms;

namespace AlreLor.WinForms
{
    /// <summary>
    /// A wizard page that edits an object's properties.
    /// </summary>
    public class ucPropertiesPage : BaseWizardPage
    {
        public DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;

        public ucPropertiesPage()
        {
            propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl() { Dock = DockStyle.Fill };
            Controls.Add(propGrid);
        }
    }
}
