namespace DevExpress.XtraCharts.Designer {
	public partial class StackedBarSeriesLabelOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
