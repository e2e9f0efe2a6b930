/*
 * Designer model mapped by ModelOf to SimpleDiagram, forwarding the element and the provider to
 * ChartElementModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.SimpleDiagram))]
	public partial class SimpleDiagramModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal SimpleDiagramModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
