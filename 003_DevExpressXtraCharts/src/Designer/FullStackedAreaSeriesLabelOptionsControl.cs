namespace DevExpress.XtraCharts.Designer {
	public partial class FullStackedAreaSeriesLabelOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
