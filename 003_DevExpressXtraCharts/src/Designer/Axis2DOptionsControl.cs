namespace DevExpress.XtraCharts.Designer {
	public partial class Axis2DOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
