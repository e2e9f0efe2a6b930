namespace DevExpress.XtraCharts.Design {
	public partial class ButtonColumnEventArgs {
	}
}
