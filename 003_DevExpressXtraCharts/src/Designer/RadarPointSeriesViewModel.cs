/*
 * Designer model tied by ModelOf to RadarPointSeriesView; its constructor passes the element and
 * the provider to SeriesViewBaseModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.RadarPointSeriesView))]
	public partial class RadarPointSeriesViewModel : DevExpress.XtraCharts.Designer.SeriesViewBaseModel {
		protected internal RadarPointSeriesViewModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
