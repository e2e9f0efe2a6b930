namespace DevExpress.XtraCharts.Designer {
	public partial class ChartTitleOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
