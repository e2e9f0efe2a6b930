/*
 * Designer model that its ModelOf attribute links to XYDiagramSeriesViewBase; it derives from
 * SeriesViewBaseModel and passes the element and provider to it.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.XYDiagramSeriesViewBase))]
	public partial class XYDiagramSeriesViewBaseModel : DevExpress.XtraCharts.Designer.SeriesViewBaseModel {
		protected internal XYDiagramSeriesViewBaseModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
