/*
 * Edits how an annotation is anchored. CreateForm needs the anchor point's owner to be an
 * Annotation, and that annotation must itself belong to a Chart. It opens an
 * AnnotationAnchoringTypesForm for the annotation, seeded with the current anchor point. On OK,
 * AfterShowDialog takes the point picked in the form, calls Assign on it with the old point and
 * makes it the new Value.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraCharts.Design {
	public class AnnotationAnchorPointEditor : ChartEditorBase {
		AnnotationAnchorPoint anchorPoint;

		protected override bool ShouldCreateTransaction { get { return false; } }

		protected override Form CreateForm() {
			anchorPoint = Value as AnnotationAnchorPoint;
			Annotation annotation = anchorPoint != null ? anchorPoint.Owner as Annotation : null;
			if(anchorPoint == null || annotation == null) return null;
			if(!(annotation.Owner is Chart)) return null;
			Chart chart = (Chart)annotation.Owner;
			AnnotationAnchoringTypesForm form = new AnnotationAnchoringTypesForm(annotation);
			form.LookAndFeel.ParentLookAndFeel = chart.Container.RenderProvider.LookAndFeel;
			form.EditValue = anchorPoint;
			return form;
		}
		protected override void AfterShowDialog(Form form, System.Windows.Forms.DialogResult dialogResult) {
			if(dialogResult == DialogResult.OK) {
				AnnotationAnchorPoint selectedAnchorPoint = ((AnnotationAnchoringTypesForm)form).EditValue;
				if(selectedAnchorPoint != null) {
					// This relies on the anchorPoint field that CreateForm set, so CreateForm must
					// have run first.
					selectedAnchorPoint.Assign(anchorPoint);
					Value = selectedAnchorPoint;
				}
			}
		}
	}
}
