// Plain stand-in for the vendor's notifying collection (DevExpress.Utils.NotificationCollection<T>):
// a list that asks before and tells after each change, and can batch changes between BeginUpdate and EndUpdate.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.Utils {
	public enum CollectionChangedAction { Add, Remove, Changed, Clear, EndBatchUpdate }
	public delegate void CollectionChangedEventHandler<T>(object sender, CollectionChangedEventArgs<T> e);
	public delegate void CollectionChangingEventHandler<T>(object sender, CollectionChangingEventArgs<T> e);
	public partial class CollectionChangedEventArgs<T> : EventArgs {
		public CollectionChangedEventArgs(CollectionChangedAction action, T element) {
			Action = action;
			Element = element;
		}
		public CollectionChangedAction Action { get; private set; }
		public T Element { get; private set; }
	}
	public partial class CollectionChangingEventArgs<T> : CollectionChangedEventArgs<T> {
		public CollectionChangingEventArgs(CollectionChangedAction action, T element) : base(action, element) { }
	}
	public partial class NotificationCollection<T> : IList<T>, IList {
		readonly ArrayList innerList = new ArrayList();
		int updateCount;
		bool changedInBatch;
		public event CollectionChangedEventHandler<T> CollectionChanged;
		public event CollectionChangingEventHandler<T> CollectionChanging;
		protected ArrayList InnerList { get { return innerList; } }
		protected IList List { get { return this; } }
		public int Count { get { return innerList.Count; } }
		public bool IsUpdateLocked { get { return updateCount > 0; } }
		public T this[int index] {
			get { return (T)innerList[index]; }
			set {
				T oldItem = this[index];
				if(!OnRemove(index, oldItem) || !OnInsert(index, value)) return;
				innerList[index] = value;
				OnRemoveComplete(index, oldItem);
				OnInsertComplete(index, value);
			}
		}
		public virtual int Add(T item) {
			int index = Count;
			Insert(index, item);
			return IndexOf(item) < 0 ? -1 : index;
		}
		public void AddRange(IEnumerable<T> items) {
			if(items == null) return;
			BeginUpdate();
			try {
				foreach(T item in new List<T>(items))
					Add(item);
			}
			finally {
				EndUpdate();
			}
		}
		public void AddRange(T[] items) { AddRange((IEnumerable<T>)items); }
		public void Insert(int index, T item) {
			if(!OnInsert(index, item)) return;
			innerList.Insert(index, item);
			OnInsertComplete(index, item);
		}
		public bool Remove(T item) {
			int index = IndexOf(item);
			if(index < 0) return false;
			RemoveAt(index);
			return true;
		}
		public void RemoveAt(int index) {
			T item = this[index];
			if(!OnRemove(index, item)) return;
			innerList.RemoveAt(index);
			OnRemoveComplete(index, item);
		}
		public int IndexOf(T item) { return innerList.IndexOf(item); }
		public bool Contains(T item) { return innerList.Contains(item); }
		public void Clear() {
			if(Count == 0 || !OnClear()) return;
			BeginUpdate();
			try {
				for(int i = Count - 1; i >= 0; i--)
					RemoveAt(i);
			}
			finally {
				EndUpdate();
			}
		}
		public T[] ToArray() {
			T[] result = new T[Count];
			innerList.CopyTo(result, 0);
			return result;
		}
		public void CopyTo(T[] array, int arrayIndex) { innerList.CopyTo(array, arrayIndex); }
		public IEnumerator<T> GetEnumerator() {
			foreach(T item in ToArray())
				yield return item;
		}
		public void BeginUpdate() { updateCount++; }
		public void EndUpdate() {
			if(updateCount == 0) return;
			if(--updateCount == 0 && changedInBatch) {
				changedInBatch = false;
				OnCollectionChanged(new CollectionChangedEventArgs<T>(CollectionChangedAction.EndBatchUpdate, default(T)));
			}
		}
		protected virtual bool OnInsert(int index, T value) { return RaiseCollectionChanging(CollectionChangedAction.Add, value); }
		protected virtual bool OnRemove(int index, T value) { return RaiseCollectionChanging(CollectionChangedAction.Remove, value); }
		protected virtual bool OnClear() { return RaiseCollectionChanging(CollectionChangedAction.Clear, default(T)); }
		protected virtual void OnInsertComplete(int index, T value) {
			OnCollectionChanged(new CollectionChangedEventArgs<T>(CollectionChangedAction.Add, value));
		}
		protected virtual void OnRemoveComplete(int index, T value) {
			OnCollectionChanged(new CollectionChangedEventArgs<T>(CollectionChangedAction.Remove, value));
		}
		// Called for every change, batched or not; the event itself waits for the end of a batch.
		protected virtual void OnCollectionChanged(CollectionChangedEventArgs<T> e) {
			if(IsUpdateLocked) {
				changedInBatch = true;
				return;
			}
			RaiseCollectionChanged(e);
		}
		protected void RaiseCollectionChanged(CollectionChangedEventArgs<T> e) {
			CollectionChangedEventHandler<T> handler = CollectionChanged;
			if(handler != null) handler(this, e);
		}
		bool RaiseCollectionChanging(CollectionChangedAction action, T value) {
			CollectionChangingEventHandler<T> handler = CollectionChanging;
			if(handler != null) handler(this, new CollectionChangingEventArgs<T>(action, value));
			return true;
		}
		void ICollection<T>.Add(T item) { Add(item); }
		bool ICollection<T>.IsReadOnly { get { return false; } }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
		object IList.this[int index] { get { return this[index]; } set { this[index] = (T)value; } }
		int IList.Add(object value) { return Add((T)value); }
		bool IList.Contains(object value) { return value is T && Contains((T)value); }
		int IList.IndexOf(object value) { return value is T ? IndexOf((T)value) : -1; }
		void IList.Insert(int index, object value) { Insert(index, (T)value); }
		void IList.Remove(object value) { if(value is T) Remove((T)value); }
		bool IList.IsFixedSize { get { return false; } }
		bool IList.IsReadOnly { get { return false; } }
		void ICollection.CopyTo(Array array, int index) { innerList.CopyTo(array, index); }
		bool ICollection.IsSynchronized { get { return false; } }
		object ICollection.SyncRoot { get { return innerList; } }
	}
}
