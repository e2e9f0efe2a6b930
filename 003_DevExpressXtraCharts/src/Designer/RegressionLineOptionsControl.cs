namespace DevExpress.XtraCharts.Designer {
	public partial class RegressionLineOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
