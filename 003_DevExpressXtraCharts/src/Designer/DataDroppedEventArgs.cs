namespace DevExpress.XtraCharts.Designer {
	public partial class DataDroppedEventArgs {
	}
}
