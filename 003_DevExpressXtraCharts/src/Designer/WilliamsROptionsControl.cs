namespace DevExpress.XtraCharts.Designer {
	public partial class WilliamsROptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
