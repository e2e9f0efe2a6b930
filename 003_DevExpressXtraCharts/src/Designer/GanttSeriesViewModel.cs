/*
 * Designer model registered through ModelOf for GanttSeriesView elements, passing its arguments
 * straight to the series view base model.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.GanttSeriesView))]
	public partial class GanttSeriesViewModel : DevExpress.XtraCharts.Designer.SeriesViewBaseModel {
		protected internal GanttSeriesViewModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
