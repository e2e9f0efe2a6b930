namespace DevExpress.XtraCharts.Designer {
	public partial class SeriesOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
