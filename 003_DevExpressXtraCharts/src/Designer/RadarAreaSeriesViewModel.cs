/*
 * Designer model tied by ModelOf to RadarAreaSeriesView; its constructor hands the element and the
 * provider to SeriesViewBaseModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.RadarAreaSeriesView))]
	public partial class RadarAreaSeriesViewModel : DevExpress.XtraCharts.Designer.SeriesViewBaseModel {
		protected internal RadarAreaSeriesViewModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
