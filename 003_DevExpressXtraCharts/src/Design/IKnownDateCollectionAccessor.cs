/*
 * Contract for an enumerable collection of known dates with a count, single and bulk add, remove
 * and clear.
 */
using System.Collections.Generic;

namespace DevExpress.XtraCharts.Design {
	public interface IKnownDateCollectionAccessor : System.Collections.IEnumerable {
		int Count { get; }
		void Add(KnownDate item);
		void Remove(KnownDate item);
		void AddRange(KnownDate[] items);
		void Clear();
	}
}
