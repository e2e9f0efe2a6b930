/*
 * Designer model registered for MovingAverage through ModelOf. It only forwards its element and
 * model provider to IndicatorModel.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.MovingAverage))]
	public partial class MovingAverageModel : DevExpress.XtraCharts.Designer.IndicatorModel {
		protected internal MovingAverageModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
