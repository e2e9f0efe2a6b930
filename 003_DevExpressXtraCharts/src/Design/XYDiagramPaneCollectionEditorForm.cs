/*
 * Specializes the shared collection editor form for XY diagram panes, with XYDiagramPane as the
 * item type.
 */
namespace DevExpress.XtraCharts.Design {
	public class XYDiagramPaneCollectionEditorForm : CollectionEditorForm {
		public XYDiagramPaneCollectionEditorForm(XYDiagramPaneCollection collection)
			: base(collection, typeof(XYDiagramPane)) {
			Text = "XYDiagramPane Collection Editor";
		}
	}
}
