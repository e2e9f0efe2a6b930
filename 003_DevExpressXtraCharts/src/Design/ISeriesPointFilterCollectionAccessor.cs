/*
 * Contract for an indexed, removable collection of series point filters joined by a conjunction
 * mode.
 */
namespace DevExpress.XtraCharts.Design {
	public interface ISeriesPointFilterCollectionAccessor {
		int Count { get; }
		ConjunctionTypes ConjunctionMode { get; set; }
		object this[int index] { get; }
		int Add(SeriesPointFilter item);
		void RemoveAt(int index);
	}
}
