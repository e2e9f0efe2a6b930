/*
 * Designer model registered through ModelOf for ConstantLine elements, adding nothing beyond the
 * base element model.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.ConstantLine))]
	public partial class ConstantLineModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal ConstantLineModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
