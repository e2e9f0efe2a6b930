// Plain stand-in for the vendor suite's data helpers used by the diagram core's data binding
// (DevExpress.Data.Helpers): a list over any sequence, and a binding-list adapter over a plain list that raises
// ListChanged when an item's property changes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.Data.Helpers {
	public enum ItemPropertyNotificationMode { None, PropertyChanged }
	// A read-only list that enumerates the source once, when first read.
	public partial class EnumerableObservableWrapper<T> : IList {
		readonly IEnumerable source;
		List<object> items;
		public EnumerableObservableWrapper(IEnumerable source) {
			this.source = source;
		}
		List<object> Items { get { return items ?? (items = source.Cast<object>().ToList()); } }
		public object this[int index] { get { return Items[index]; } set { throw new NotSupportedException(); } }
		public bool IsReadOnly { get { return true; } }
		public bool IsFixedSize { get { return true; } }
		public int Count { get { return Items.Count; } }
		public object SyncRoot { get { return this; } }
		public bool IsSynchronized { get { return false; } }
		public int Add(object value) { throw new NotSupportedException(); }
		public void Clear() { throw new NotSupportedException(); }
		public bool Contains(object value) { return Items.Contains(value); }
		public int IndexOf(object value) { return Items.IndexOf(value); }
		public void Insert(int index, object value) { throw new NotSupportedException(); }
		public void Remove(object value) { throw new NotSupportedException(); }
		public void RemoveAt(int index) { throw new NotSupportedException(); }
		public void CopyTo(Array array, int index) { ((ICollection)Items).CopyTo(array, index); }
		public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
	}
	public abstract partial class BindingListAdapterBase {
		public static IBindingList CreateFromList(IList list, ItemPropertyNotificationMode mode) {
			return new ListAdapter(list, mode);
		}
		// Wraps the list: reads and writes go to it; item property changes are reported as ItemChanged.
		sealed class ListAdapter : IBindingList {
			readonly IList list;
			readonly HashSet<INotifyPropertyChanged> subscribed = new HashSet<INotifyPropertyChanged>();
			public ListAdapter(IList list, ItemPropertyNotificationMode mode) {
				this.list = list;
				if(mode == ItemPropertyNotificationMode.PropertyChanged)
					foreach(object item in list)
						Subscribe(item);
			}
			void Subscribe(object item) {
				INotifyPropertyChanged notify = item as INotifyPropertyChanged;
				if(notify != null && subscribed.Add(notify))
					notify.PropertyChanged += OnItemPropertyChanged;
			}
			void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
				int index = list.IndexOf(sender);
				if(index >= 0 && ListChanged != null)
					ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemChanged, index));
			}
			public event ListChangedEventHandler ListChanged;
			public object this[int index] { get { return list[index]; } set { list[index] = value; } }
			public bool AllowNew { get { return false; } }
			public bool AllowEdit { get { return !list.IsReadOnly; } }
			public bool AllowRemove { get { return !list.IsReadOnly && !list.IsFixedSize; } }
			public bool SupportsChangeNotification { get { return true; } }
			public bool SupportsSearching { get { return false; } }
			public bool SupportsSorting { get { return false; } }
			public bool IsSorted { get { return false; } }
			public PropertyDescriptor SortProperty { get { return null; } }
			public ListSortDirection SortDirection { get { return ListSortDirection.Ascending; } }
			public bool IsReadOnly { get { return list.IsReadOnly; } }
			public bool IsFixedSize { get { return list.IsFixedSize; } }
			public int Count { get { return list.Count; } }
			public object SyncRoot { get { return list.SyncRoot; } }
			public bool IsSynchronized { get { return list.IsSynchronized; } }
			public object AddNew() { throw new NotSupportedException(); }
			public void AddIndex(PropertyDescriptor property) { }
			public void ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
			public int Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
			public void RemoveIndex(PropertyDescriptor property) { }
			public void RemoveSort() { }
			public int Add(object value) {
				int index = list.Add(value);
				Subscribe(value);
				Raise(ListChangedType.ItemAdded, index);
				return index;
			}
			public void Clear() {
				list.Clear();
				Raise(ListChangedType.Reset, -1);
			}
			public bool Contains(object value) { return list.Contains(value); }
			public int IndexOf(object value) { return list.IndexOf(value); }
			public void Insert(int index, object value) {
				list.Insert(index, value);
				Subscribe(value);
				Raise(ListChangedType.ItemAdded, index);
			}
			public void Remove(object value) {
				int index = list.IndexOf(value);
				if(index >= 0)
					RemoveAt(index);
			}
			public void RemoveAt(int index) {
				list.RemoveAt(index);
				Raise(ListChangedType.ItemDeleted, index);
			}
			public void CopyTo(Array array, int index) { list.CopyTo(array, index); }
			public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
			void Raise(ListChangedType type, int index) {
				if(ListChanged != null)
					ListChanged(this, new ListChangedEventArgs(type, index));
			}
		}
	}
}
namespace DevExpress.Data.Utils.ServiceGenerator {
	// A converter that makes a list object from the items a list editor collected.
	public abstract partial class ObjectListTypeConverterBase : System.ComponentModel.TypeConverter {
		protected abstract object CreateList(System.Collections.Generic.IList<object> items);
	}
}
