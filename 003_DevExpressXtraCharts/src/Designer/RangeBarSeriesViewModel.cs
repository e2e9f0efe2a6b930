/*
 * Designer model tied by ModelOf to RangeBarSeriesView; its constructor forwards the element and
 * the provider to SeriesViewBaseModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.RangeBarSeriesView))]
	public partial class RangeBarSeriesViewModel : DevExpress.XtraCharts.Designer.SeriesViewBaseModel {
		protected internal RangeBarSeriesViewModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
