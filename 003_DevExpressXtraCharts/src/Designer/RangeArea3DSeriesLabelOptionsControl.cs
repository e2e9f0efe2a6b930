namespace DevExpress.XtraCharts.Designer {
	public partial class RangeArea3DSeriesLabelOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
