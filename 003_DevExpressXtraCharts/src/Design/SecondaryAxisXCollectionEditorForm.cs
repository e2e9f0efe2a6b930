/*
 * Specializes the shared collection editor form for secondary X axes, with SecondaryAxisX as the
 * item type and its own title.
 */
namespace DevExpress.XtraCharts.Design {
	public class SecondaryAxisXCollectionEditorForm : CollectionEditorForm {
		public SecondaryAxisXCollectionEditorForm(System.IServiceProvider serviceProvider, SecondaryAxisXCollection collection)
			: base(collection, typeof(SecondaryAxisX)) {
			Text = "SecondaryAxisX Collection Editor";
		}
	}
}
