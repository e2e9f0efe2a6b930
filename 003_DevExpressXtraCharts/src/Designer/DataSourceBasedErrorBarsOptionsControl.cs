namespace DevExpress.XtraCharts.Designer {
	public partial class DataSourceBasedErrorBarsOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
