/*
 * Designer model tied by ModelOf to SimpleDiagram3D; its constructor hands the element and the
 * provider to ChartElementModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.SimpleDiagram3D))]
	public partial class SimpleDiagram3DModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal SimpleDiagram3DModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
