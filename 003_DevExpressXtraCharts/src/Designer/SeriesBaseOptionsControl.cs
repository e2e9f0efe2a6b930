namespace DevExpress.XtraCharts.Designer {
	public partial class SeriesBaseOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
