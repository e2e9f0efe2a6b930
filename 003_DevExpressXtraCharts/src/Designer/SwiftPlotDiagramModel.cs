/*
 * Designer model that its ModelOf attribute links to SwiftPlotDiagram; the constructor hands the
 * element and custom model provider to ChartElementModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.SwiftPlotDiagram))]
	public partial class SwiftPlotDiagramModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal SwiftPlotDiagramModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
