/*
 * Designer model registered through ModelOf for GridLines elements; its GridLines property casts
 * the wrapped element back to its chart type.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.GridLines))]
	public partial class GridLinesModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal GridLinesModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
		public DevExpress.XtraCharts.GridLines GridLines { get { return (DevExpress.XtraCharts.GridLines)ChartElement; } }
	}
}
