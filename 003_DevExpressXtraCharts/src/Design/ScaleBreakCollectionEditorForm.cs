/*
 * Specializes the shared collection editor form for scale breaks, with ScaleBreak as the item
 * type.
 */
namespace DevExpress.XtraCharts.Design {
	public class ScaleBreakCollectionEditorForm : CollectionEditorForm {
		public ScaleBreakCollectionEditorForm(ScaleBreakCollection collection)
			: base(collection, typeof(ScaleBreak)) {
			Text = "ScaleBreak Collection Editor";
		}
	}
}
