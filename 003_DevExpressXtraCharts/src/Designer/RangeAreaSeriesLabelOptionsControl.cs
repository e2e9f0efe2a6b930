namespace DevExpress.XtraCharts.Designer {
	public partial class RangeAreaSeriesLabelOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
