/*
 * Represents a folder's sub-items through a collection link that callers can fetch directly, force
 * into existence, or track as an asynchronous calculation. Items can be added, removed, renamed
 * with new item info, or updated in place. Callers can observe collection changes, single sub-item
 * updates and the disposal of all sub-items through notifications and events.
 */
using System;
using System.Collections.Specialized;
using DevExpress.Dialogs.Core.Items;
using DevExpress.Dialogs.Core.Multithreading;
using DevExpress.Dialogs.Core.View;

namespace DevExpress.Dialogs.Core.Collections {
	public interface ISubItemsInfo<T> : INotifyCollectionChanged where T : IShellObject {
		ISupportDisposeItemsCollection<T> GetCollectionLink();
		void ForceCreateCollection();
		IAsyncCalculationInfo<ISupportDisposeItemsCollection<T>> GetCollectionLinkCalculationInfo();
		void RemoveItem(T item);
		void Refresh();
		void AddItem(T item);
		void RenameSubItem(T item, UpdateItemInfo newItemInfo);
		void UpdateSubItem(T item);
		bool CollectionEnumerated { get; }
		T FirstOrDefault(Func<T, bool> predicate);
		void DisposeSubItems();
		event EventHandler SubItemsDisposed;
		event EventHandlerEx<T> SubItemUpdated;
		void RaiseSubItemUpdated(T item);
	}
}
