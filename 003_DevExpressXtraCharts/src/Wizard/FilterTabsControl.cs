/*
 * Validating control holding a tab control that TabControl creates on first read and keeps until
 * another is assigned; the property is virtual.
 */
namespace DevExpress.XtraCharts.Wizard {
	public partial class FilterTabsControl : DevExpress.XtraCharts.Wizard.ValidateControl {
		DevExpress.XtraTab.XtraTabControl _tabControl;
		public virtual DevExpress.XtraTab.XtraTabControl TabControl { get { return _tabControl ?? (_tabControl = new DevExpress.XtraTab.XtraTabControl()); } set { _tabControl = value; } }
		public void InitializeCore(DevExpress.LookAndFeel.UserLookAndFeel arg0, System.Collections.CollectionBase arg1, object arg2) { }
	}
}
