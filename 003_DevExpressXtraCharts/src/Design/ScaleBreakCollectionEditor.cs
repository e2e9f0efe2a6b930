/*
 * Collection editor for scale breaks. It names the transaction, opens a
 * ScaleBreakCollectionEditorForm, and overrides RestoreSelection with the same owner reselection
 * that the base class performs.
 */
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Localization;

namespace DevExpress.XtraCharts.Design {
	public class ScaleBreakCollectionEditor : ChartCollectionEditorBase {
		protected override string TransactionName { get { return ChartLocalizer.GetString(ChartStringId.TransactionScaleBreak); } }

		protected override CollectionEditorForm CreateForm(ChartCollectionBase collection) {
			return new ScaleBreakCollectionEditorForm((ScaleBreakCollection)collection);
		}
		protected override void RestoreSelection() {
			ChartDesignHelper.SelectObject(Chart, ((ChartCollectionBase)Value).Owner);
		}
	}
}
