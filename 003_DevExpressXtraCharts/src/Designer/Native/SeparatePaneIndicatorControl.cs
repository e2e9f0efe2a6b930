/*
 * Extends the options control base with a pane control and a Y-axis control, each created on the
 * first read of its property unless one was assigned first.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class SeparatePaneIndicatorControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
		DevExpress.XtraCharts.Designer.Native.PaneControl _paneControl;
		/// <summary>
		/// Assigning null makes the next read create a fresh control.
		/// </summary>
		protected virtual DevExpress.XtraCharts.Designer.Native.PaneControl PaneControl { get { return _paneControl ?? (_paneControl = new DevExpress.XtraCharts.Designer.Native.PaneControl()); } set { _paneControl = value; } }
		DevExpress.XtraCharts.Designer.Native.AxisControl _axisYControl;
		protected virtual DevExpress.XtraCharts.Designer.Native.AxisControl AxisYControl { get { return _axisYControl ?? (_axisYControl = new DevExpress.XtraCharts.Designer.Native.AxisControl()); } set { _axisYControl = value; } }
	}
}
