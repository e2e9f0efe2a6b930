/*
 * Designer model mapped by ModelOf to SeriesPoint, passing the element and the provider unchanged
 * to ChartElementModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.SeriesPoint))]
	public partial class SeriesPointModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal SeriesPointModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
