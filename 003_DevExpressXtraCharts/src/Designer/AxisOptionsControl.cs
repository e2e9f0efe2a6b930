namespace DevExpress.XtraCharts.Designer {
	public partial class AxisOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
