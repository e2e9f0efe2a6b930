namespace DevExpress.XtraCharts.Designer {
	public partial class FixedErrorBarsOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
