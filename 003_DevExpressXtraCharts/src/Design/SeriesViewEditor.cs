/*
 * Replaces a series view with a view of another type. The form is seeded with the current view's
 * string identifier. On OK, SeriesViewFactory creates a view from the chosen identifier, and
 * CommonUtils.CopySettings is called with the new and old views. The new view then becomes Value.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Designer;

namespace DevExpress.XtraCharts.Design {
	public class SeriesViewEditor : ChartEditorBase {
		SeriesViewBase view;

		protected override bool ShouldCreateTransaction { get { return false; } }

		protected override Form CreateForm() {
			view = Value as SeriesViewBase;
			if(view == null) return null;
			ViewTypesForm form = new ViewTypesForm();
			form.LookAndFeel.ParentLookAndFeel = view.ChartContainer.RenderProvider.LookAndFeel;
			form.EditValue = StringResourcesUtils.GetStringId(view);
			return form;
		}
		protected override void AfterShowDialog(Form form, System.Windows.Forms.DialogResult dialogResult) {
			if(dialogResult == DialogResult.OK) {
				SeriesViewBase newView = SeriesViewFactory.CreateInstance(((ViewTypesForm)form).EditValue);
				CommonUtils.CopySettings(newView, view);
				Value = newView;
			}
		}
	}
}
