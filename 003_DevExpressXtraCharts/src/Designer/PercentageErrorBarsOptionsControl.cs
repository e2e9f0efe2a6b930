namespace DevExpress.XtraCharts.Designer {
	public partial class PercentageErrorBarsOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
