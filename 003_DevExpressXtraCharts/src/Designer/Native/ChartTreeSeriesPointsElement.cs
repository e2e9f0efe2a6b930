/*
 * Represents a tree node for a series' point collection, with NodeIndex 1. Equality is based on
 * the underlying ChartCollection rather than the chart element.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public class ChartTreeSeriesPointsElement : ChartTreeElement {
		public override int NodeIndex {
			get { return 1; }
		}
		public SeriesPointCollectionModel CollectionModel {
			get { return ChartModel as SeriesPointCollectionModel; }
		}
		public ChartTreeSeriesPointsElement(SeriesPointCollectionModel chartElement)
			: base(chartElement) {
		}
		bool CompareModels(ChartTreeSeriesPointsElement treeElement) {
			return treeElement != null && treeElement.CollectionModel.ChartCollection == CollectionModel.ChartCollection;
		}
		/// <summary>
		/// Any other element type, or null, turns into null through the cast and so compares as
		/// unequal.
		/// </summary>
		public override bool AreModelsEquals(ChartTreeElement treeElement) {
			return CompareModels(treeElement as ChartTreeSeriesPointsElement);
		}
	}
}
