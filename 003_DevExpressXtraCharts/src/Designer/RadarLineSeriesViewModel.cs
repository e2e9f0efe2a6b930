/*
 * Designer model tied by ModelOf to RadarLineSeriesView; its constructor hands the element and the
 * provider to SeriesViewBaseModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.RadarLineSeriesView))]
	public partial class RadarLineSeriesViewModel : DevExpress.XtraCharts.Designer.SeriesViewBaseModel {
		protected internal RadarLineSeriesViewModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
