namespace DevExpress.XtraCharts.Designer {
	public partial class ScaleBreakOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
