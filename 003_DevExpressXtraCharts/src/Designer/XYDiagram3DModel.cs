/*
 * Designer model that its ModelOf attribute links to XYDiagram3D; the constructor passes the
 * element and provider to ChartElementModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.XYDiagram3D))]
	public partial class XYDiagram3DModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal XYDiagram3DModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
