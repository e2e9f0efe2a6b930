namespace DevExpress.XtraCharts.Designer {
	public partial class StripOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
