namespace DevExpress.XtraCharts.Designer {
	public partial class RelativeStrengthIndexOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
