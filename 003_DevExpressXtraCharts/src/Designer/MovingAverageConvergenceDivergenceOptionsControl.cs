namespace DevExpress.XtraCharts.Designer {
	public partial class MovingAverageConvergenceDivergenceOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
