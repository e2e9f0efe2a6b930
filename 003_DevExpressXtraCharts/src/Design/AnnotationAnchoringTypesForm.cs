/*
 * Form exposing the chosen AnnotationAnchorPoint through EditValue, a plain auto-property with no
 * validation or change notification.
 */
namespace DevExpress.XtraCharts.Design {
	public partial class AnnotationAnchoringTypesForm : DevExpress.XtraEditors.XtraForm {
		public AnnotationAnchoringTypesForm() { }
		public AnnotationAnchoringTypesForm(DevExpress.XtraCharts.Annotation arg0) { }
		public DevExpress.XtraCharts.AnnotationAnchorPoint EditValue { get; set; }
	}
}
