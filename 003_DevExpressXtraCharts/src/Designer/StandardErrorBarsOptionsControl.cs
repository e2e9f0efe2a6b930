namespace DevExpress.XtraCharts.Designer {
	public partial class StandardErrorBarsOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
