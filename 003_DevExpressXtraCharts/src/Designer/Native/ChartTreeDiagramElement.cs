/*
 * Represents a tree node for a diagram model, with a fixed NodeIndex of 1 instead of the base -1.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public class ChartTreeDiagramElement : ChartTreeElement {
		public override int NodeIndex {
			get { return 1; }
		}
		public ChartTreeDiagramElement(ChartElementModel chartElement)
			: base(chartElement) {
		}
	}
}
