/*
 * Designer model registered through ModelOf for GanttDiagram elements, adding nothing beyond the
 * base element model.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.GanttDiagram))]
	public partial class GanttDiagramModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal GanttDiagramModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
