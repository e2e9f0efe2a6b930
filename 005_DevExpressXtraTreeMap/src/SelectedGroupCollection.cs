/*
 * Exposes selected groups as a list of group paths, each stored as a GroupPath built from the
 * values given. GroupPath flattens one level of nested object sequences and GroupInfo paths into a
 * single list and compares paths while ignoring order. Public Add, Insert, Remove, RemoveAt and
 * Clear report to the SelectionController, which then selects or deselects the group's items.
 * ClearInternal and AddInternal change the list without reporting, for the controller's own
 * rebuild.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraTreeMap.Data;
using DevExpress.XtraTreeMap.Native;
using DevExpress.Utils;
namespace DevExpress.XtraTreeMap {
	public class SelectedGroupCollection : IList<IEnumerable<object>>{
		class GroupPath : List<object> {			
			/// <summary>
			/// For example, Add("A", new object[] { "B", "C" }) stores [A, B, C]. A string is not
			/// an IEnumerable&lt;object&gt;, because char is a value type, so it is added whole.
			/// </summary>
			public GroupPath(System.Collections.IEnumerable values) {
				foreach(object value in values) {
					IEnumerable<object> children = value as IEnumerable<object>;
					GroupInfo info = value as GroupInfo;
					if(children != null) {
						AddRange(children);
					}
					else if(info != null) {
						AddRange(info.GroupPath);
					}
					else 
						Add(value);
				}
			}
			/// <summary>
			/// Requires the same count and every element of the other path to be present here, so
			/// [A, B] equals [B, A].
			/// </summary>
			public override bool Equals(object obj) {
				GroupPath value = obj as GroupPath;
				if(value == null)
					return false;
				if(Count != value.Count)
					return false;
				foreach(object i in value) {
					if(!Contains(i))
						return false;
				}
				return true;
			}
			/// <summary>
			/// The List lookups in this class use only Equals, so the reference-based hash does not
			/// affect them.
			/// </summary>
			public override int GetHashCode() {
				return base.GetHashCode();
			}
		}
		SelectionController selectionController;
		List<GroupPath> innerList = new List<GroupPath>();
		internal SelectedGroupCollection(SelectionController selectionController) {
			this.selectionController = selectionController;
		}
		void AddCore(System.Collections.IEnumerable values) {
			GroupPath value = AddInternalCore(values);
			if(value != null) {
				// Notifies only when the path was new. An equal path already in the list is
				// ignored silently.
				selectionController.OnSelectedGroupChanged(new CollectionChangedEventArgs<IList<object>>(CollectionChangedAction.Add, value));
			}
		}
		bool RemoveCore(System.Collections.IEnumerable values) {
			GroupPath value = new GroupPath(values);
			// Removes the first stored path equal to the given one.
			bool removed = innerList.Remove(value);
			if(removed) {
				selectionController.OnSelectedGroupChanged(new CollectionChangedEventArgs<IList<object>>(CollectionChangedAction.Remove, value));
			}
			return removed;
		}
		GroupPath AddInternalCore(System.Collections.IEnumerable values) {
			GroupPath value = new GroupPath(values);
			if(innerList.Contains(value)) {
				return null;
			}
			innerList.Add(value);
			return value;
		}
		internal void ClearInternal() {
			innerList.Clear();
		}
		/// <summary>
		/// Adds without notifying the controller. A duplicate path is still ignored.
		/// </summary>
		internal void AddInternal(System.Collections.IEnumerable values) {
			AddInternalCore(values);
		}
		public void Add(params object[] groupPath) {
			AddCore(groupPath);
		}
		public void Add(IEnumerable<object> groupPath) {
			AddCore(groupPath);
		}
		public void Clear() {
			ClearInternal();
			// A null element with Clear makes the controller empty all selected items.
			selectionController.OnSelectedGroupChanged(new CollectionChangedEventArgs<IList<object>>(CollectionChangedAction.Clear, null));
		}
		public int IndexOf(IEnumerable<object> groupPath) {
			return innerList.IndexOf(new GroupPath(groupPath));
		}
		public int IndexOf(params object[] groupPath) {
			return innerList.IndexOf(new GroupPath(groupPath));
		}
		public void Insert(int index, IEnumerable<object> groupPath) {
			GroupPath value = new GroupPath(groupPath);
			// Unlike Add, Insert does not check for an equal path already in the list.
			innerList.Insert(index, value);
			selectionController.OnSelectedGroupChanged(new CollectionChangedEventArgs<IList<object>>(CollectionChangedAction.Add, value));
		}
		public void Insert(int index, params object[] groupPath) {
			GroupPath value = new GroupPath(groupPath);
			innerList.Insert(index, value);
			selectionController.OnSelectedGroupChanged(new CollectionChangedEventArgs<IList<object>>(CollectionChangedAction.Add, value));
		}
		public void RemoveAt(int index) {
			// The stored path is re-wrapped, and the first equal entry is removed, which may come
			// before index.
			RemoveCore(this[index]);
		}
		public IEnumerable<object> this[int index] {
			get {
				return innerList[index];
			}
			set {
				innerList[index] = new GroupPath(value);
			}
		}
		public bool Contains(IEnumerable<object> groupPath) {
			return innerList.Contains(new GroupPath(groupPath));
		}
		public bool Contains(params object[] groupPath) {
			return innerList.Contains(new GroupPath(groupPath));
		}
		public void CopyTo(IEnumerable<object>[] array, int arrayIndex) {
			Array.Copy(innerList.ToArray(), 0, array, arrayIndex, innerList.Count);
		}
		public int Count {
			get { return innerList.Count; }
		}
		public bool IsReadOnly {
			get { return false; }
		}
		public bool Remove(IEnumerable<object> groupPath) {
			return RemoveCore(groupPath);
		}
		public bool Remove(params object[] groupPath) {
			return RemoveCore(groupPath);
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return innerList.GetEnumerator();
		}
		IEnumerator<IEnumerable<object>> IEnumerable<IEnumerable<object>>.GetEnumerator() {
			return innerList.GetEnumerator();
		}
	}
}
