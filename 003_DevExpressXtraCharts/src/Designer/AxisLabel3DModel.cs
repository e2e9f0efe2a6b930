/*
 * Designer model registered through ModelOf for AxisLabel3D elements, adding nothing beyond the
 * base element model.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.AxisLabel3D))]
	public partial class AxisLabel3DModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal AxisLabel3DModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
