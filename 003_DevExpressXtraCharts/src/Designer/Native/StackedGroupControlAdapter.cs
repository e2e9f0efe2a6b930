namespace DevExpress.XtraCharts.Designer.Native {
	public partial class StackedGroupControlAdapter {
	}
}
