/*
 * Builds sub-item collections as composites seeded by a first collection link, which is obtained
 * either by a synchronous getter or by an async calculation getter. The sync or async collection
 * factory, chosen by the base class, picks the matching getter. Lookups first search the base
 * collection and then fall back to the core collection.
 */
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Items;
using System;
using System.Linq;

namespace DevExpress.Dialogs.Core.Collections {
	class CompositeSubItemsInfo<T> : SubItemsInfo<T> where T : class, IShellObject {
		Func<IShellItemsCollectionLink<T>> firstCollectionLinkSyncGetter;
		Func<AsyncCalculationInfo<IShellItemsCollectionLink<T>>> firstCollectionCalcTaskGetter;
		public CompositeSubItemsInfo(Func<IShellItemsCollectionLink<T>> firstCollectionLinkSyncGetter, Func<AsyncCalculationInfo<IShellItemsCollectionLink<T>>> firstCollectionCalcTaskGetter,
			IShellObjectFolder wrapper, Func<IntPtr, T> creator, SHCONTF flags) : base(wrapper, creator, flags) {
			this.firstCollectionLinkSyncGetter = firstCollectionLinkSyncGetter;
			this.firstCollectionCalcTaskGetter = firstCollectionCalcTaskGetter;
		}
		/// <summary>
		/// Synchronous path: the composite receives the getter itself and can call it when it needs
		/// the first link.
		/// </summary>
		protected override ShellItemsCollection<T> CreateItemsCollection(IShellObjectFolder wrapper, Func<IntPtr, T> creator, SHCONTF flags) {
			return new CompositeItemsCollection<T>(firstCollectionLinkSyncGetter, wrapper, creator, flags);
		}
		protected override ShellItemsCollection<T> CreateItemsCollectionAsync(IShellObjectFolder wrapper, Func<IntPtr, T> creator, SHCONTF flags) {
			return new CompositeItemsCollection<T>(firstCollectionCalcTaskGetter, wrapper, creator, flags);
		}
		/// <summary>
		/// The core collection is searched only when the base lookup returns null, so a match in
		/// the base collection wins.
		/// </summary>
		public override T FirstOrDefault(Func<T, bool> predicate) {
			T item = base.FirstOrDefault(predicate);
			if(item == null) {
				item = coreCollection.FirstOrDefault(predicate);
			}
			return item;
		}
	}
}
