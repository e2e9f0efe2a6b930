/*
 * Designer model tied by ModelOf to RadarAxisXLabel; its constructor hands the element and the
 * provider to ChartElementModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.RadarAxisXLabel))]
	public partial class RadarAxisXLabelModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal RadarAxisXLabelModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
