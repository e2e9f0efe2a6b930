namespace DevExpress.XtraCharts.Designer {
	public partial class WeightedCloseOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
