namespace DevExpress.XtraCharts.Designer.Native {
	public partial class AddAnnotationUserControl : DevExpress.XtraCharts.Designer.Native.ChartStructurePopupUserControl {
	}
}
