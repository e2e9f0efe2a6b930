/*
 * Designer model registered through ModelOf for Annotation elements; its Annotation property casts
 * the wrapped element, so the cast fails if the element is of another type.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.Annotation))]
	public partial class AnnotationModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal AnnotationModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
		public DevExpress.XtraCharts.Annotation Annotation { get { return (DevExpress.XtraCharts.Annotation)ChartElement; } }
	}
}
