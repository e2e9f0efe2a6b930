/*
 * Designer model that its ModelOf attribute links to TextAnnotation; the constructor passes the
 * element and provider to ChartElementModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.TextAnnotation))]
	public partial class TextAnnotationModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal TextAnnotationModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
