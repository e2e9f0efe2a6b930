/*
 * Designer model that its ModelOf attribute links to XYDiagramPane; the constructor passes the
 * element and provider to ChartElementModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.XYDiagramPane))]
	public partial class XYDiagramPaneModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal XYDiagramPaneModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
