namespace DevExpress.XtraCharts.Designer {
	public partial class StandardDeviationOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
