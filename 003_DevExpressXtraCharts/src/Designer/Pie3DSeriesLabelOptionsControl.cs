namespace DevExpress.XtraCharts.Designer {
	public partial class Pie3DSeriesLabelOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
