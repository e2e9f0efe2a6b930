/*
 * Designer model registered for MarkerBase. Marker casts the wrapped element to Marker, so reading
 * it throws InvalidCastException when the element is any other MarkerBase type.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.MarkerBase))]
	public partial class MarkerBaseModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal MarkerBaseModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
		public DevExpress.XtraCharts.Marker Marker { get { return (DevExpress.XtraCharts.Marker)ChartElement; } }
	}
}
