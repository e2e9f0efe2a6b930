namespace DevExpress.XtraCharts.Designer {
	public partial class RateOfChangeOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
