/*
 * Holds a lazily built list of shell objects behind one lock and hands out copies of it. The list
 * stays null until the first read, is replaced whole by Refresh and is dropped by DisposeSubItems.
 * Events fire outside the lock, and removed or replaced items are disposed only after listeners
 * have been told.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Dialogs.Core.Items;

namespace DevExpress.Dialogs.Core.Collections {
	// The sub-items of a file-system folder: enumerated once on demand, re-enumerated by Refresh.
	sealed class FileSystemSubItemsInfo<T> : ISubItemsInfo<T> where T : class, IShellObject {
		readonly Func<IEnumerable<T>> enumerate;
		readonly object syncRoot = new object();
		List<T> items;
		public FileSystemSubItemsInfo(Func<IEnumerable<T>> enumerate) {
			this.enumerate = enumerate;
		}
		public bool CollectionEnumerated { get { return items != null; } }
		public event NotifyCollectionChangedEventHandler CollectionChanged;
		public event EventHandler SubItemsDisposed;
		public event EventHandlerEx<T> SubItemUpdated;
		public void ForceCreateCollection() {
			lock(syncRoot) {
				if(items == null)
					items = Enumerate();
			}
		}
		/// <summary>
		/// Access and I/O errors yield an empty list, so an unreadable folder shows as empty. Other
		/// exceptions propagate from whichever call triggered enumeration.
		/// </summary>
		List<T> Enumerate() {
			try {
				return enumerate().ToList();
			}
			catch(UnauthorizedAccessException) {
				return new List<T>();
			}
			catch(System.IO.IOException) {
				return new List<T>();
			}
		}
		/// <summary>
		/// Returns a copy, so callers iterate without holding the lock, and later Add or Remove
		/// calls do not change it.
		/// </summary>
		public ISupportDisposeItemsCollection<T> GetCollectionLink() {
			ForceCreateCollection();
			lock(syncRoot)
				return new FileSystemItemsCollection<T>(items);
		}
		public IAsyncCalculationInfo<ISupportDisposeItemsCollection<T>> GetCollectionLinkCalculationInfo() {
			// Builds the copy on a thread-pool task, enumerating there if the list is not built
			// yet.
			return new AsyncCalculationInfo<ISupportDisposeItemsCollection<T>>(Task.Run<ISupportDisposeItemsCollection<T>>(() => GetCollectionLink()), () => false);
		}
		public T FirstOrDefault(Func<T, bool> predicate) {
			ForceCreateCollection();
			lock(syncRoot)
				return items.FirstOrDefault(predicate);
		}
		/// <summary>
		/// Null is ignored. Enumeration is forced first so the item joins a complete list;
		/// duplicates are not checked.
		/// </summary>
		public void AddItem(T item) {
			if(item == null) return;
			ForceCreateCollection();
			lock(syncRoot) items.Add(item);
			RaiseCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item));
		}
		/// <summary>
		/// Does nothing if the list was never enumerated or the item is absent. The index is read
		/// first so the Remove event can carry the old position.
		/// </summary>
		public void RemoveItem(T item) {
			int index;
			lock(syncRoot) index = items == null || item == null ? -1 : items.IndexOf(item);
			if(index < 0) return;
			lock(syncRoot) items.RemoveAt(index);
			RaiseCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index));
			item.Dispose();
		}
		public void RenameSubItem(T item, UpdateItemInfo newItemInfo) {
			if(item == null) return;
			item.Update();
			RaiseSubItemUpdated(item);
		}
		public void UpdateSubItem(T item) {
			if(item == null) return;
			item.Update();
			RaiseSubItemUpdated(item);
		}
		/// <summary>
		/// Enumerates even if nothing was read before. Reset is raised before the old items are
		/// disposed, so handlers already see the new list.
		/// </summary>
		public void Refresh() {
			List<T> old;
			lock(syncRoot) {
				old = items;
				items = Enumerate();
			}
			RaiseCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			if(old != null)
				foreach(T item in old) item.Dispose();
		}
		/// <summary>
		/// Afterwards CollectionEnumerated is false and the next read enumerates again; nothing is
		/// raised if the list was never built.
		/// </summary>
		public void DisposeSubItems() {
			List<T> old;
			lock(syncRoot) {
				old = items;
				items = null;
			}
			if(old == null) return;
			foreach(T item in old) item.Dispose();
			if(SubItemsDisposed != null) SubItemsDisposed(this, EventArgs.Empty);
		}
		public void RaiseSubItemUpdated(T item) {
			if(SubItemUpdated != null) SubItemUpdated(this, item);
		}
		void RaiseCollectionChanged(NotifyCollectionChangedEventArgs e) {
			if(CollectionChanged != null) CollectionChanged(this, e);
		}
	}
	// A snapshot of the sub-items; disposing it leaves the items to their owner.
	sealed class FileSystemItemsCollection<T> : List<T>, ISupportDisposeItemsCollection<T> where T : class, IShellObject {
		public FileSystemItemsCollection(IEnumerable<T> items) : base(items) { }
		public bool Ready { get { return true; } }
		public bool IsDisposed { get; private set; }
		public void Dispose() { IsDisposed = true; }
	}
}
