namespace DevExpress.XtraCharts.Designer {
	public partial class ConstantLineOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
