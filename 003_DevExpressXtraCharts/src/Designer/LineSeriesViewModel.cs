/*
 * Designer model registered for LineSeriesView through ModelOf. It adds no members and passes its
 * element and model provider to SeriesViewBaseModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.LineSeriesView))]
	public partial class LineSeriesViewModel : DevExpress.XtraCharts.Designer.SeriesViewBaseModel {
		protected internal LineSeriesViewModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
