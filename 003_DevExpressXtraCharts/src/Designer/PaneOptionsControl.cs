namespace DevExpress.XtraCharts.Designer {
	public partial class PaneOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
