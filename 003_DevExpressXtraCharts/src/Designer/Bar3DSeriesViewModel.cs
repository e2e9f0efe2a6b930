/*
 * Designer model registered through ModelOf for Bar3DSeriesView elements, passing the element and
 * model provider straight to the series view base model.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.Bar3DSeriesView))]
	public partial class Bar3DSeriesViewModel : DevExpress.XtraCharts.Designer.SeriesViewBaseModel {
		protected internal Bar3DSeriesViewModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
