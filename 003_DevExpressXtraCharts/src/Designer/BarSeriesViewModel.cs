/*
 * Designer model registered through ModelOf for BarSeriesView elements, passing its arguments
 * straight to the series view base model.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.BarSeriesView))]
	public partial class BarSeriesViewModel : DevExpress.XtraCharts.Designer.SeriesViewBaseModel {
		protected internal BarSeriesViewModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
