/*
 * Designer model mapped by ModelOf to PieSeriesView, forwarding the element and the custom model
 * provider to SeriesViewBaseModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.PieSeriesView))]
	public partial class PieSeriesViewModel : DevExpress.XtraCharts.Designer.SeriesViewBaseModel {
		protected internal PieSeriesViewModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
