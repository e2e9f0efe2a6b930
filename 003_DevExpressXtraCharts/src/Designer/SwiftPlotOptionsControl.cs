namespace DevExpress.XtraCharts.Designer {
	public partial class SwiftPlotOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
