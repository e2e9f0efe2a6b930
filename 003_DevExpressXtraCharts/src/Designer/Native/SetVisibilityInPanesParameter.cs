/*
 * Immutable pair of a pane and a visibility flag, passed to SetVisibilityInPanesCommand, which
 * uses the pane as its dictionary key.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class SetVisibilityInPanesParameter {
		readonly XYDiagramPaneBase pane;
		readonly bool visible;
		public XYDiagramPaneBase Pane { get { return pane; } }
		public bool Visible { get { return visible; } }
		public SetVisibilityInPanesParameter(XYDiagramPaneBase pane, bool visible) {
			this.pane = pane;
			this.visible = visible;
		}
	}
}
