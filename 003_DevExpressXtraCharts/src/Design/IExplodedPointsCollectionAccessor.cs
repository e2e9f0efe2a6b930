/*
 * Contract for adding, removing and checking the exploded series points.
 */
namespace DevExpress.XtraCharts.Design {
	public interface IExplodedPointsCollectionAccessor {
		void Add(SeriesPoint seriesPoint);
		void Remove(SeriesPoint seriesPoint);
		bool Contains(SeriesPoint seriesPoint);
	}
}
