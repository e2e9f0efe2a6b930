/*
 * Designer model registered through ModelOf for CustomAxisLabel elements, passing its arguments
 * straight to the base element model.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.CustomAxisLabel))]
	public partial class CustomAxisLabelModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal CustomAxisLabelModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
