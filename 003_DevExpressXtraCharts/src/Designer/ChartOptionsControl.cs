namespace DevExpress.XtraCharts.Designer {
	public partial class ChartOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
