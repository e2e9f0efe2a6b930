namespace DevExpress.XtraCharts.Designer {
	public partial class PolarAxisOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
