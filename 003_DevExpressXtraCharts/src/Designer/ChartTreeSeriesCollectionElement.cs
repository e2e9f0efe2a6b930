/*
 * Tree element for the series collection model; it reports zero as its node index.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.XtraCharts.Designer.Native;
	public partial class ChartTreeSeriesCollectionElement : ChartTreeCollectionElement {
		public override int NodeIndex { get { return 0; } }
		public ChartTreeSeriesCollectionElement(SeriesCollectionModel collectionModel)
			: base(collectionModel) {
		}
	}
}
