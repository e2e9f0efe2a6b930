/*
 * Designer model that its ModelOf attribute links to Strip; the constructor passes the element and
 * provider to ChartElementModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.Strip))]
	public partial class StripModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal StripModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
