namespace DevExpress.XtraCharts.Designer {
	public partial class SimpleDiagram3DOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
