/*
 * Designer model tied by ModelOf to SeparatePaneIndicator; its constructor hands the element and
 * the provider to IndicatorModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.SeparatePaneIndicator))]
	public partial class SeparatePaneIndicatorModel : DevExpress.XtraCharts.Designer.IndicatorModel {
		protected internal SeparatePaneIndicatorModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
