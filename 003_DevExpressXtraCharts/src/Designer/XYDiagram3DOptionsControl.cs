namespace DevExpress.XtraCharts.Designer {
	public partial class XYDiagram3DOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
