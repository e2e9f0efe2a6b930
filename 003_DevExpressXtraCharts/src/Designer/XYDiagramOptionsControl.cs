namespace DevExpress.XtraCharts.Designer {
	public partial class XYDiagramOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
