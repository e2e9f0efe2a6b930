// Plain stand-in for the vendor suite's BridgeList (DevExpress.Mvvm.Native), written from the diagram core's
// CollectionModel: a read-only list that shows each key of an underlying list as an item made from it (made once
// per key and index).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Mvvm.Native {
	public abstract partial class BridgeList<T, TKey> : IList<T>, IList {
		protected readonly IList<TKey> keys;
		readonly Dictionary<int, Tuple<TKey, T>> cache = new Dictionary<int, Tuple<TKey, T>>();
		protected BridgeList(IList<TKey> keys) {
			this.keys = keys;
		}
		protected IList<TKey> Keys { get { return keys; } }
		protected abstract T GetItemByKey(TKey key, int index);
		public T this[int index] {
			get {
				TKey key = keys[index];
				Tuple<TKey, T> entry;
				if(!cache.TryGetValue(index, out entry) || !EqualityComparer<TKey>.Default.Equals(entry.Item1, key)) {
					entry = Tuple.Create(key, GetItemByKey(key, index));
					cache[index] = entry;
				}
				return entry.Item2;
			}
			set { throw new NotSupportedException(); }
		}
		public int Count { get { return keys.Count; } }
		public bool IsReadOnly { get { return true; } }
		public int IndexOf(T item) {
			for(int i = 0; i < Count; i++)
				if(EqualityComparer<T>.Default.Equals(this[i], item))
					return i;
			return -1;
		}
		public bool Contains(T item) { return IndexOf(item) >= 0; }
		public void CopyTo(T[] array, int arrayIndex) {
			for(int i = 0; i < Count; i++)
				array[arrayIndex + i] = this[i];
		}
		public IEnumerator<T> GetEnumerator() {
			for(int i = 0; i < Count; i++)
				yield return this[i];
		}
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
		public void Add(T item) { throw new NotSupportedException(); }
		public void Clear() { throw new NotSupportedException(); }
		public void Insert(int index, T item) { throw new NotSupportedException(); }
		public bool Remove(T item) { throw new NotSupportedException(); }
		public void RemoveAt(int index) { throw new NotSupportedException(); }
		object IList.this[int index] { get { return this[index]; } set { throw new NotSupportedException(); } }
		bool IList.IsFixedSize { get { return true; } }
		object ICollection.SyncRoot { get { return this; } }
		bool ICollection.IsSynchronized { get { return false; } }
		int IList.Add(object value) { throw new NotSupportedException(); }
		bool IList.Contains(object value) { return value is T && Contains((T)value); }
		int IList.IndexOf(object value) { return value is T ? IndexOf((T)value) : -1; }
		void IList.Insert(int index, object value) { throw new NotSupportedException(); }
		void IList.Remove(object value) { throw new NotSupportedException(); }
		void ICollection.CopyTo(Array array, int index) {
			for(int i = 0; i < Count; i++)
				array.SetValue(this[i], index + i);
		}
	}
}
