namespace DevExpress.XtraCharts.Designer {
	public partial class TripleExponentialMovingAverageTrixOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
