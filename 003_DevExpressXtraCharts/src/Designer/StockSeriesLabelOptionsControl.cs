namespace DevExpress.XtraCharts.Designer {
	public partial class StockSeriesLabelOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
