/*
 * Point lazily creates an empty SeriesPoint when unset; assigning null brings that back.
 */
namespace DevExpress.XtraCharts.Design {
	public partial class AnchorPointSeriesPointItem {
		DevExpress.XtraCharts.SeriesPoint _point;
		public DevExpress.XtraCharts.SeriesPoint Point { get { return _point ?? (_point = new DevExpress.XtraCharts.SeriesPoint()); } set { _point = value; } }
	}
}
