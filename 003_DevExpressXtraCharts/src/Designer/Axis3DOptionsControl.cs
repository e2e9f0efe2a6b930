namespace DevExpress.XtraCharts.Designer {
	public partial class Axis3DOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
