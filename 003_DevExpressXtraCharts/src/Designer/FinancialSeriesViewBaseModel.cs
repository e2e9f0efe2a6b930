/*
 * Designer model registered through ModelOf for FinancialSeriesViewBase elements, passing the
 * element and model provider straight to the series view base model.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.FinancialSeriesViewBase))]
	public partial class FinancialSeriesViewBaseModel : DevExpress.XtraCharts.Designer.SeriesViewBaseModel {
		protected internal FinancialSeriesViewBaseModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
