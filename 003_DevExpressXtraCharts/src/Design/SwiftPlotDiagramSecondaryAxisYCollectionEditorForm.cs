/*
 * Specializes the shared collection editor form for swift plot diagram secondary Y axes, with
 * SwiftPlotDiagramSecondaryAxisY as the item type and its own title.
 */
namespace DevExpress.XtraCharts.Design {
	public class SwiftPlotDiagramSecondaryAxisYCollectionEditorForm : CollectionEditorForm {
		public SwiftPlotDiagramSecondaryAxisYCollectionEditorForm(System.IServiceProvider serviceProvider, SwiftPlotDiagramSecondaryAxisYCollection collection)
			: base(collection, typeof(SwiftPlotDiagramSecondaryAxisY)) {
			Text = "SwiftPlotDiagramSecondaryAxisY Collection Editor";
		}
	}
}
