/*
 * Exposes an ISubItemsInfo of a derived item type as an ISubItemsInfo of its base type by
 * forwarding every call to the wrapped instance. Incoming items are cast down to the inner type,
 * and items that fail the cast are ignored without error. The collection-changed and disposed
 * events attach handlers straight to the inner object. SubItemUpdated is raised again by the
 * adapter with itself as sender.
 */
using DevExpress.Dialogs.Core.Items;
using System;
using System.Collections.Specialized;
using System.Linq;

namespace DevExpress.Dialogs.Core.Collections {
	class SubItemsInfoAdapter<TIn, TOut> : ISubItemsInfo<TOut>, INotifyCollectionChanged
		where TIn : class,TOut, IShellObject
		where TOut : class,IShellObject {
		public event EventHandlerEx<TOut> SubItemUpdated;
		readonly ISubItemsInfo<TIn> internalInfo;
		public SubItemsInfoAdapter(ISubItemsInfo<TIn> internalInfo) {
			this.internalInfo = internalInfo;
			// Subscribes once, in the constructor, so inner updates reach this adapter's
			// SubItemUpdated for as long as the inner object raises them.
			this.internalInfo.SubItemUpdated += InternalInfo_SubItemUpdated;
		}
		[System.Security.SecuritySafeCritical]
		void InternalInfo_SubItemUpdated(object sender, TIn args) {
			// The handler is copied to a local so that a handler removed on another thread cannot
			// be null between the check and the call.
			var eventHandler = SubItemUpdated;
			var item = args as TOut;
			if(eventHandler != null && item != null)
				eventHandler(this, item);
		}
		public bool CollectionEnumerated {
			get {
				return internalInfo.CollectionEnumerated;
			}
		}
		public ISupportDisposeItemsCollection<TOut> GetCollectionLink() {
			return internalInfo.GetCollectionLink();
		}
		public void ForceCreateCollection() {
			internalInfo.ForceCreateCollection();
		}
		public IAsyncCalculationInfo<ISupportDisposeItemsCollection<TOut>> GetCollectionLinkCalculationInfo() {
			return internalInfo.GetCollectionLinkCalculationInfo();
		}
		/// <summary>
		/// A TOut that is not a TIn, or a null item, is dropped without calling the inner object;
		/// the same rule applies to the other mutating methods below.
		/// </summary>
		public void RemoveItem(TOut item) {
			var item2 = item as TIn;
			if(item2 != null)
				internalInfo.RemoveItem(item2);
		}
		public void Refresh() {
			internalInfo.Refresh();
		}
		public void AddItem(TOut item) {
			var item2 = item as TIn;
			if(item2 != null)
				internalInfo.AddItem(item2);
		}
		public void RenameSubItem(TOut item, UpdateItemInfo newItemInfo) {
			var item2 = item as TIn;
			if(item2 != null)
				internalInfo.RenameSubItem(item2, newItemInfo);
		}
		public void UpdateSubItem(TOut item) {
			var item2 = item as TIn;
			if(item2 != null)
				internalInfo.UpdateSubItem(item2);
		}
		public TOut FirstOrDefault(Func<TOut, bool> predicate) {
			// Each cast goes through object because the generic constraints allow no direct
			// conversion. The caller's predicate sees inner items typed as TOut.
			return (TOut)(object)internalInfo.FirstOrDefault(x => predicate((TOut)(object)x));
		}
		public void DisposeSubItems() {
			internalInfo.DisposeSubItems();
		}
		/// <summary>
		/// Handlers are stored on the inner object, so the sender they receive is the inner info,
		/// not this adapter.
		/// </summary>
		public event EventHandler SubItemsDisposed {
			add { internalInfo.SubItemsDisposed += value; }
			remove { internalInfo.SubItemsDisposed -= value; }
		}
		public void RaiseSubItemUpdated(TOut item) {
			var item2 = item as TIn;
			if(item2 != null)
				internalInfo.RaiseSubItemUpdated(item2);
		}
		public event NotifyCollectionChangedEventHandler CollectionChanged {
			add { internalInfo.CollectionChanged += value; }
			remove { internalInfo.CollectionChanged -= value; }
		}
	}
	/// <summary>
	/// Carries the new pidl of a renamed item; only code in this assembly can create it or read the
	/// pointer.
	/// </summary>
	public sealed class UpdateItemInfo {
		internal readonly IntPtr itemPidl;
		internal UpdateItemInfo(IntPtr newItemPidl) {
			this.itemPidl = newItemPidl;
		}
	}
}
