namespace DevExpress.XtraCharts.Designer {
	public partial class MassIndexOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
