/*
 * Edits a string array as lines of text in a StringCollectionEditorForm and, on OK, stores the
 * form's Lines as the new Value. The dialog takes its look and feel from the active form only when
 * that form supports it.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Designer;

namespace DevExpress.XtraCharts.Design {
	public class StringCollectionEditor : ChartEditorBase {
		protected override bool ShouldCreateTransaction { get { return false; } }

		protected override Form CreateForm() {
			StringCollectionEditorForm dlg = new StringCollectionEditorForm((string[])Value);
			ISupportLookAndFeel slf = Form.ActiveForm as ISupportLookAndFeel;
			if(slf != null) dlg.LookAndFeel.ParentLookAndFeel = slf.LookAndFeel;
			return dlg;
		}
		protected override void AfterShowDialog(Form form, System.Windows.Forms.DialogResult dialogResult) {
			if(dialogResult == DialogResult.OK)
				Value = ((StringCollectionEditorForm)form).Lines;
		}
	}
}
