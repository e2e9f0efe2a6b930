/*
 * Designer model that its ModelOf attribute links to XYDiagramDefaultPane; the constructor hands
 * the element and provider to ChartElementModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.XYDiagramDefaultPane))]
	public partial class XYDiagramDefaultPaneModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal XYDiagramDefaultPaneModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
