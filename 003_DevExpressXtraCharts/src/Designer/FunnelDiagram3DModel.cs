/*
 * Designer model registered through ModelOf for FunnelDiagram3D elements, passing its arguments
 * straight to the base element model.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.FunnelDiagram3D))]
	public partial class FunnelDiagram3DModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal FunnelDiagram3DModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
