/*
 * User control base of FilterTabsControl that exposes ValidateContent.
 */
namespace DevExpress.XtraCharts.Wizard {
	public partial class ValidateControl : DevExpress.XtraEditors.XtraUserControl {
		public bool ValidateContent() { return default(bool); }
	}
}
