/*
 * Specializes the shared collection editor form for strips, with Strip as the item type.
 */
namespace DevExpress.XtraCharts.Design {
	public class StripCollectionEditorForm : CollectionEditorForm {
		public StripCollectionEditorForm(StripCollection collection)
			: base(collection, typeof(Strip)) {
			Text = "Strip Collection Editor";
		}
	}
}
