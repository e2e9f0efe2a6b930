namespace DevExpress.XtraCharts.Designer {
	public partial class SeriesTitleOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
