/*
 * Designer model registered through ModelOf for FibonacciIndicator elements, passing its arguments
 * straight to the base element model.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.FibonacciIndicator))]
	public partial class FibonacciIndicatorModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal FibonacciIndicatorModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
