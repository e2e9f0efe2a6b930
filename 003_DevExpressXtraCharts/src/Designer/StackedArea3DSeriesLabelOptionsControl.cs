namespace DevExpress.XtraCharts.Designer {
	public partial class StackedArea3DSeriesLabelOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
