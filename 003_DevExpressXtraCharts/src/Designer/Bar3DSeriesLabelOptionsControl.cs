namespace DevExpress.XtraCharts.Designer {
	public partial class Bar3DSeriesLabelOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
