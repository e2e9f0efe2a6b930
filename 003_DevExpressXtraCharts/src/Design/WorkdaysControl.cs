/*
 * Declares a control built empty or from a Weekday value, exposing a settable Workdays property.
 */
namespace DevExpress.XtraCharts.Design {
	public partial class WorkdaysControl : System.Windows.Forms.Control {
		public WorkdaysControl() { }
		public WorkdaysControl(DevExpress.XtraCharts.Weekday arg0) { }
		public object Workdays { get; set; }
	}
}
