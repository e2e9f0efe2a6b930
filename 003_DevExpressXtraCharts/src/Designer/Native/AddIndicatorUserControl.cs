namespace DevExpress.XtraCharts.Designer.Native {
	public partial class AddIndicatorUserControl : DevExpress.XtraCharts.Designer.Native.ChartStructurePopupUserControl {
	}
}
