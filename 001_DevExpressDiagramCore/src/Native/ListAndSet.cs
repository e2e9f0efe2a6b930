/*
 * Wraps a caller-owned list with a hash set mirror, so Contains is a hash lookup while count,
 * enumeration and copying keep the list's order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace DevExpress.Diagram.Core.Native {
	public sealed class ListAndSet<T> : ICollection<T> {
		private readonly IList<T> list;
		private readonly HashSet<T> set;
		int ICollection<T>.Count => list.Count;
		bool ICollection<T>.IsReadOnly => list.IsReadOnly;
		public ListAndSet(IList<T> list) {
			this.list = list;
			// The set is built from the list's current items, and changes made directly to the
			// list do not reach it.
			set = new HashSet<T>(list);
		}
		void ICollection<T>.Add(T item) {
			list.Add(item);
			set.Add(item);
		}
		void ICollection<T>.Clear() {
			list.Clear();
			set.Clear();
		}
		bool ICollection<T>.Contains(T item) => set.Contains(item);
		void ICollection<T>.CopyTo(T[] array, int arrayIndex) {
			list.CopyTo(array, arrayIndex);
		}
		IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
		IEnumerator<T> IEnumerable<T>.GetEnumerator() => list.GetEnumerator();
		bool ICollection<T>.Remove(T item) => set.Remove(item) && list.Remove(item);
	}
}
