namespace DevExpress.XtraCharts.Designer {
	public partial class TrendLineOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
