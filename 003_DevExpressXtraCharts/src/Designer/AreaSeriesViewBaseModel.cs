/*
 * Designer model registered through ModelOf for AreaSeriesViewBase elements, passing the element
 * and model provider straight to the series view base model.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.AreaSeriesViewBase))]
	public partial class AreaSeriesViewBaseModel : DevExpress.XtraCharts.Designer.SeriesViewBaseModel {
		protected internal AreaSeriesViewBaseModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
