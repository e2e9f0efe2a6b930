/*
 * Designer model tied by ModelOf to Pie3DSeriesView; its constructor passes the element and the
 * model provider straight to SeriesViewBaseModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.Pie3DSeriesView))]
	public partial class Pie3DSeriesViewModel : DevExpress.XtraCharts.Designer.SeriesViewBaseModel {
		protected internal Pie3DSeriesViewModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
