namespace DevExpress.XtraCharts.Designer {
	public partial class FunnelSeriesLabelOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
