namespace DevExpress.XtraCharts.Designer {
	public partial class BubbleSeriesLabelOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
