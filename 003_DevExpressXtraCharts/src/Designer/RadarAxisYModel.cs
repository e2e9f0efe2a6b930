/*
 * Designer model mapped by ModelOf to RadarAxisY, passing the element and the provider unchanged
 * to ChartElementModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.RadarAxisY))]
	public partial class RadarAxisYModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal RadarAxisYModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
