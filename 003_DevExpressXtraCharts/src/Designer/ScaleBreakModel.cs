/*
 * Designer model mapped by ModelOf to ScaleBreak, passing the element and the provider unchanged
 * to ChartElementModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.ScaleBreak))]
	public partial class ScaleBreakModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal ScaleBreakModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
