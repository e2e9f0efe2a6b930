/*
 * Owns the lazily created ShellItemsCollection for one folder's children and hands out
 * ShellItemsCollectionLink wrappers to it. The collection is built on first request:
 * ForceCreateCollection loads it synchronously, and GetCollectionLinkCalculationInfo loads it
 * through a cancellable task. The core collection's CollectionChanged is forwarded, and the
 * subscriptions are dropped when the collection raises Disposing. DisposeSubItems detaches and
 * disposes the collection, so a later request builds a new one.
 */
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Items;
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;

namespace DevExpress.Dialogs.Core.Collections {
    internal class SubItemsInfo<T> : ISubItemsInfo<T>, INotifyCollectionChanged
        where T : class, IShellObject {

        readonly IShellObjectFolder wrapper;
        readonly Func<IntPtr, T> creator;
        readonly SHCONTF flags;
        internal ShellItemsCollection<T> coreCollection;
        /// <summary>
        /// Volatile because the async path sets it from a task continuation, while other threads
        /// read it through CollectionEnumerated.
        /// </summary>
        volatile bool collectionEnumeratedCore;

        public SubItemsInfo(IShellObjectFolder wrapper, Func<IntPtr, T> creator, SHCONTF flags) {
            this.wrapper = wrapper;
            this.creator = creator;
            this.flags = flags;
        }

        public ShellItemsCollection<T> Collection {
            get { return coreCollection; }
        }

        public bool CollectionEnumerated {
            get { return collectionEnumeratedCore; }
        }

        /// <summary>
        /// Guarded only by the null check, with no lock; the collection is loaded synchronously
        /// before it is marked as enumerated.
        /// </summary>
        public void ForceCreateCollection() {
            if(coreCollection == null) {
                coreCollection = CreateItemsCollection(wrapper, creator, flags);
                SubscribeCollectionEvents(coreCollection);
                coreCollection.CalculateItems();
                collectionEnumeratedCore = true;
            }
        }

        protected virtual ShellItemsCollection<T> CreateItemsCollection(IShellObjectFolder wrapper, Func<IntPtr, T> creator, SHCONTF flags) {
            return new ShellItemsCollection<T>(wrapper, creator, flags);
        }

        public ISupportDisposeItemsCollection<T> GetCollectionLink() {
            ForceCreateCollection();
            return new ShellItemsCollectionLink<T>(this);
        }

        /// <summary>
        /// Creation happens once, but CalculateItemsAsync is called every time: a running load
        /// hands back the same task, and a finished one gives a no-op task.
        /// </summary>
        private Task ForceCreateCollectionAsync() {
            if(coreCollection == null) {
                coreCollection = CreateItemsCollectionAsync(wrapper, creator, flags);
                SubscribeCollectionEvents(coreCollection);                
            }
            return coreCollection.CalculateItemsAsync();
        }

        protected virtual ShellItemsCollection<T> CreateItemsCollectionAsync(IShellObjectFolder wrapper, Func<IntPtr, T> creator, SHCONTF flags) {
            return CreateItemsCollection(wrapper, creator, flags);        
        }

        /// <summary>
        /// The link is produced only when loading ran to completion; if it was cancelled or
        /// faulted, the returned task is cancelled. CancelCalculation is supplied as the cancel
        /// callback.
        /// </summary>
        public IAsyncCalculationInfo<ISupportDisposeItemsCollection<T>> GetCollectionLinkCalculationInfo() {
            var originalTask = ForceCreateCollectionAsync();
            return new AsyncCalculationInfo<ISupportDisposeItemsCollection<T>>(
                originalTask.ContinueWith<ISupportDisposeItemsCollection<T>>(
                    oldTask => {
                        collectionEnumeratedCore = true;
                        return new ShellItemsCollectionLink<T>(this);
                    },
                    TaskContinuationOptions.PreferFairness | TaskContinuationOptions.NotOnFaulted | TaskContinuationOptions.NotOnCanceled),
                CancelCalculation);
        }

        /// <summary>
        /// Returns false when no collection exists or when no calculation is running.
        /// </summary>
        private bool CancelCalculation() {
            bool result = false;
            if(coreCollection != null) {
                result = coreCollection.CancelAsyncCalculation();
            }
            return result;
        }
        
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        void SubscribeCollectionEvents(ShellItemsCollection<T> collection) {
            collection.CollectionChanged += CoreCollection_CollectionChanged;
            collection.Disposing += CoreCollection_Disposing;
        }

        void UnsubscribeCollectionEvents(ShellItemsCollection<T> collection) {
            collection.CollectionChanged -= CoreCollection_CollectionChanged;
            collection.Disposing -= CoreCollection_Disposing;
        }

        /// <summary>
        /// Raised from inside the collection's Dispose, so the unsubscribing happens before the
        /// items are disposed.
        /// </summary>
        void CoreCollection_Disposing(object sender, EventArgs e) {
            UnsubscribeCollectionEvents((ShellItemsCollection<T>)sender);
        }

        /// <summary>
        /// Forwards the core collection as sender, not this object.
        /// </summary>
        void CoreCollection_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            var handler = CollectionChanged;
            if(handler != null) handler(sender, e);
        }

        public event EventHandler SubItemsDisposed;

        void RaiseSubItemsDisposed() {
            var handler = SubItemsDisposed;
            if(handler != null) handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// The field is cleared before Dispose runs, so readers stop reaching the collection being
        /// torn down, and LinkCount restarts at 0.
        /// </summary>
        public void DisposeSubItems() {
            if(coreCollection != null) {
                collectionEnumeratedCore = false;
                LinkCount = 0;
                var collection = coreCollection;
                coreCollection = null;
                collection.Dispose();
                RaiseSubItemsDisposed();
            }
        }

        /// <summary>
        /// Returns the default value when the collection has not been created or has been disposed.
        /// </summary>
        public virtual T FirstOrDefault(Func<T, bool> predicate) {
            if(coreCollection == null) return default(T);
            return coreCollection.FirstOrDefault(predicate);
        }

        public int LinkCount { get; set; }
        /// <summary>
        /// RemoveItem, Refresh and AddItem dereference coreCollection directly, so they need the
        /// collection to have been created and not disposed.
        /// </summary>
        public void RemoveItem(T folder) {
            coreCollection.RemoveItem(folder);
        }

        public void Refresh() {
            coreCollection.Refresh();
        }

        public void AddItem(T folder) {
            coreCollection.AddItem(folder);
        }

        public event EventHandlerEx<T> SubItemUpdated;

        /// <summary>
        /// Only items that implement IShellItemLink&lt;IShellObject&gt; are renamed, and only when
        /// newItemInfo is not null; any other case changes nothing and raises no event.
        /// </summary>
        public void RenameSubItem(T item, UpdateItemInfo newItemInfo) {
            if(newItemInfo != null && item is IShellItemLink<IShellObject>) {
                ((IShellItemLink<IShellObject>)item).Rename(newItemInfo);
                RaiseSubItemUpdated(item);
            }
        }

        /// <summary>
        /// The item is updated first and SubItemUpdated is raised after; a null item does nothing.
        /// </summary>
        public void UpdateSubItem(T item) {
            if(item != null) {
                item.Update();
                RaiseSubItemUpdated(item);
            }
        }

        public void RaiseSubItemUpdated(T item) {
            var raise = SubItemUpdated;
            if(raise != null) {
                raise(this, item);
            }
        }
    }
}
