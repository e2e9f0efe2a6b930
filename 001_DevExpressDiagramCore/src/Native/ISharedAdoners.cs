/*
 * Adorner set that is refreshed from a params array of items or cleared; calling Update with no
 * arguments passes an empty array.
 */
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core.Native {
	public interface ISharedAdoners<TData> {
		void Update(params TData[] items);
		void Clear();
	}
}
