/*
 * Specializes the shared collection editor form for secondary Y axes, with SecondaryAxisY as the
 * item type and its own title.
 */
namespace DevExpress.XtraCharts.Design {
	public class SecondaryAxisYCollectionEditorForm : CollectionEditorForm {
		public SecondaryAxisYCollectionEditorForm(System.IServiceProvider serviceProvider, SecondaryAxisYCollection collection)
			: base(collection, typeof(SecondaryAxisY)) {
			Text = "SecondaryAxisY Collection Editor";
		}
	}
}
