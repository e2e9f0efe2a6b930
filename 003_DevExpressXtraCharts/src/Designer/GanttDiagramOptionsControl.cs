namespace DevExpress.XtraCharts.Designer {
	public partial class GanttDiagramOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
