/*
 * Specializes the shared collection editor form for swift plot diagram secondary X axes, with
 * SwiftPlotDiagramSecondaryAxisX as the item type and its own title.
 */
namespace DevExpress.XtraCharts.Design {
	public class SwiftPlotDiagramSecondaryAxisXCollectionEditorForm : CollectionEditorForm {
		public SwiftPlotDiagramSecondaryAxisXCollectionEditorForm(System.IServiceProvider serviceProvider, SwiftPlotDiagramSecondaryAxisXCollection collection)
			: base(collection, typeof(SwiftPlotDiagramSecondaryAxisX)) {
			Text = "SwiftPlotDiagramSecondaryAxisX Collection Editor";
		}
	}
}
