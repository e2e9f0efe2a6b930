namespace DevExpress.XtraCharts.Designer {
	public partial class SimpleDiagramOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
