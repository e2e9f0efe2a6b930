namespace DevExpress.XtraCharts.Designer {
	public partial class RangeBarSeriesLabelOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
