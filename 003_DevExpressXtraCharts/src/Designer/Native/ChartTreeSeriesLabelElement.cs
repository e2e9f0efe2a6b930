/*
 * Represents a tree node for a series label model, with a fixed NodeIndex of 0 instead of the base
 * -1.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public class ChartTreeSeriesLabelElement : ChartTreeElement {
		public override int NodeIndex {
			get { return 0; }
		}
		public ChartTreeSeriesLabelElement(SeriesLabelBaseModel chartElement)
			: base(chartElement) {
		}
	}
}
