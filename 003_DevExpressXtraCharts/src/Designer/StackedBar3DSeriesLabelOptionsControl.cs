namespace DevExpress.XtraCharts.Designer {
	public partial class StackedBar3DSeriesLabelOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
