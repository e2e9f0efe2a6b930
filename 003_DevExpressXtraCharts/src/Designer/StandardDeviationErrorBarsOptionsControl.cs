namespace DevExpress.XtraCharts.Designer {
	public partial class StandardDeviationErrorBarsOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
