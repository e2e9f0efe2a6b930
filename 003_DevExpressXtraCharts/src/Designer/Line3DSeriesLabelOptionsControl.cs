namespace DevExpress.XtraCharts.Designer {
	public partial class Line3DSeriesLabelOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
