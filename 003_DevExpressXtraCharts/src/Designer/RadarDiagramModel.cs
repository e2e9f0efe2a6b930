/*
 * Designer model mapped by ModelOf to RadarDiagram, forwarding the element and the provider to
 * ChartElementModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.RadarDiagram))]
	public partial class RadarDiagramModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal RadarDiagramModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
