/*
 * Designer model mapped by ModelOf to PolarDiagram, passing the element and the provider unchanged
 * to ChartElementModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.PolarDiagram))]
	public partial class PolarDiagramModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal PolarDiagramModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
