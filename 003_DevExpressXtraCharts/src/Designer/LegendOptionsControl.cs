namespace DevExpress.XtraCharts.Designer {
	public partial class LegendOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
