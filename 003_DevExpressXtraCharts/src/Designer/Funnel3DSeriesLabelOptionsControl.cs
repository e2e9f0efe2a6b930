namespace DevExpress.XtraCharts.Designer {
	public partial class Funnel3DSeriesLabelOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
