namespace DevExpress.XtraCharts.Designer {
	public partial class FibonacciIndicatorOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
