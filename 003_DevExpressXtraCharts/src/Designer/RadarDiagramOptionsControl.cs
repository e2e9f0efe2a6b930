namespace DevExpress.XtraCharts.Designer {
	public partial class RadarDiagramOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
