/*
 * Collection editor whose Add button creates CustomAxisLabel items in the given collection.
 */
namespace DevExpress.XtraCharts.Design {
	public class CustomAxisLabelCollectionEditorForm : CollectionEditorForm {
		public CustomAxisLabelCollectionEditorForm(CustomAxisLabelCollection collection)
			: base(collection, typeof(CustomAxisLabel)) {
			Text = "CustomAxisLabel Collection Editor";
		}
	}
}
