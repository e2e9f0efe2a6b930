namespace DevExpress.XtraCharts.Designer {
	public partial class MovingAverageOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
