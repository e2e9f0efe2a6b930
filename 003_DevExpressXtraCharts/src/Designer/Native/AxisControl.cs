/*
 * Title element that holds an axis, a diagram model and an argument-axis flag. Axis lazily creates
 * a default Axis when none was assigned.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class AxisControl : DevExpress.XtraCharts.Designer.Native.TitleElement {
		DevExpress.XtraCharts.Axis _axis;
		public DevExpress.XtraCharts.Axis Axis { get { return _axis ?? (_axis = new DevExpress.XtraCharts.Axis()); } set { _axis = value; } }
		public object DiagramModel { get; set; }
		public bool IsArgumentAxis { get; set; }
	}
}
