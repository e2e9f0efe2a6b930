/*
 * Contract for an indexed, removable collection of data filters joined by a conjunction mode.
 */
namespace DevExpress.XtraCharts.Design {
	public interface IDataFilterCollectionAccessor {
		ConjunctionTypes ConjunctionMode { get; set; }
		object this[int index] { get; }
		int Count { get; }
		void RemoveAt(int index);
		int Add(DataFilter item);
	}
}
