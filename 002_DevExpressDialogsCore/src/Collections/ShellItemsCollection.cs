/*
 * Holds the wrapped child items of a shell folder and fills them from the shell's IEnumIDList,
 * wrapping each child pidl with the creator and sorting the result into display order.
 * CalculateItems fills the list synchronously, and CalculateItemsAsync does the same on a
 * cancellable task. Two interlocked flags coordinate the work: isCalculating prevents overlapping
 * runs and makes AddItem and RemoveItem take the lock while it is set, and isCalculatedCore
 * records that the items are loaded so later calls skip reloading. Refresh re-enumerates the
 * folder and applies the difference against the current items. Dispose cancels any running
 * calculation, raises Disposing, detaches CollectionChanged subscribers and disposes the items on
 * a worker task.
 */
using DevExpress.Dialogs.Core.Base.ComInterfaces;
using static DevExpress.Dialogs.Core.Base.Constants;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Helpers;
using static DevExpress.Dialogs.Core.Base.NativeMethods;
using DevExpress.Dialogs.Core.Items;
using DevExpress.Dialogs.Core.Multithreading;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace DevExpress.Dialogs.Core.Collections {
    internal class ShellItemsCollection<T> : ISupportDisposeItemsCollection<T>
        where T : IShellObject {

        readonly List<T> internalCollection;
        readonly IShellObjectFolder folder;
        readonly Func<IntPtr, T> creator;
        readonly SHCONTF flags;
        bool disposedValue = false;
        CancellationTokenSource cancellationTokenSource;
        Task asyncCalculatingTask = null;
        object collectionLocker = new object();
        /// <summary>
        /// Set to 1 once the items have been loaded; DisposeItemsCore resets it to 0 so a later
        /// calculation loads again.
        /// </summary>
        int isCalculatedCore = 0;
        int isCalculating = 0;

        public ShellItemsCollection(IShellObjectFolder wrapper,
            Func<IntPtr, T> creator,
            SHCONTF flags) {
            folder = wrapper;
            this.creator = creator;
            this.flags = flags;
            internalCollection = new List<T>();
        }

        protected virtual bool UseMessagesProvider {
            get { return true; }
        }

        /// <summary>
        /// A caller that finds a calculation already running returns at once without waiting and
        /// without adding items.
        /// </summary>
        public virtual void CalculateItems() {
            if(Interlocked.CompareExchange(ref isCalculating, 1, 0) == 0) {
                // The flag is set before loading begins, so even a call that arrives after this
                // one finishes skips the reload.
                if(Interlocked.Exchange(ref isCalculatedCore, 1) == 0) {
                    var newItems = new List<T>();
                    CalculateItemsCore(ref newItems, UseMessagesProvider);
                    internalCollection.AddRange(newItems);

                    newItems.Clear();
                }
                Interlocked.Exchange(ref isCalculating, 0);
            }
        }

        void CalculateItemsCore(ref List<T> collection, bool useMessagesProvider) {
            // Disposing the wrapper enumerator at the end of the using block releases the native
            // COM enumerator.
            using(var enumerator = new ShellItemsCollectionEnumerator<T>(folder.AbsolutePidl, creator, CreateNativeEnumerator(useMessagesProvider)))
                while(enumerator.MoveNext())
                    collection.Add(enumerator.Current);
            // Sort replaces collection with a new, ordered list through the ref parameter.
            SortHelper.Sort(ref collection);
        }

        IEnumIDList CreateNativeEnumerator(bool useMessagesProvider) {
            IEnumIDList nativeList;
            var shellFolder = Shell.ShellItemObjectBindToHandler<IShellFolder>(folder, BHID.SFObject, Interfaces.IShellFolderGuid);
            // The messages provider handle is passed as the first argument of EnumObjects when
            // useMessagesProvider is set; otherwise IntPtr.Zero is passed.
            var messageProviderPidl = useMessagesProvider ? folder.MessagesProvider : IntPtr.Zero;
            var result = shellFolder.EnumObjects(messageProviderPidl, flags, out nativeList);
            // Ready is true only for results 0 and 1, which are S_OK and S_FALSE; any other result
            // leaves it false.
            Ready = (result == 0 || result == 1);
            MarshalHelper.ReleaseComObject(shellFolder);
            return nativeList;
        }

        public bool Ready { get; private set; }
        public bool IsDisposed { get { return disposedValue; } }
        public event EventHandler Disposing;
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        protected virtual void RaiseCollectionChanged(T item, NotifyCollectionChangedAction action) {
            var args = new NotifyCollectionChangedEventArgs(action, item);
            RaiseCollectionChangedInternal(args);
        }

        protected virtual void RaiseCollectionChangedInternal(NotifyCollectionChangedEventArgs args) {
            NotifyCollectionChangedEventHandler eventHandler = CollectionChanged;
            if(eventHandler != null) {
                eventHandler(this, args);
            }
        }

        /// <summary>
        /// While a background calculation runs, the add takes collectionLocker so it cannot
        /// interleave with that task's AddRange; otherwise it touches the list without locking.
        /// </summary>
        public void AddItem(T item) {
            if(IsAsyncCalculating) AddItemAsync(item);
            else AddItemSync(item);
        }

        private void AddItemAsync(T item) {
            DoAsyncAction(c => AddItemSync(item));
        }

        /// <summary>
        /// An item already present, compared with Equals, is skipped, so duplicates are never added
        /// and no event is raised for them.
        /// </summary>
        private void AddItemSync(T item) {
            if(!internalCollection.Contains(item)) {
                internalCollection.Add(item);
                RaiseCollectionChanged(item, NotifyCollectionChangedAction.Add);
            }
        }

        public void RemoveItem(T item) {
            if(IsAsyncCalculating) RemoveItemAsync(item);
            else RemoveItemSync(item);
        }

        void RemoveItemAsync(T item) {
            DoAsyncAction(c => RemoveItemSync(item));
        }

        /// <summary>
        /// The item is disposed only after the Remove event has been raised, so handlers still
        /// receive a live item.
        /// </summary>
        void RemoveItemSync(T item) {
            if(internalCollection.Contains(item)) {
                internalCollection.Remove(item);
                RaiseCollectionChanged(item, NotifyCollectionChangedAction.Remove);
                item.Dispose();
            }
        }

        void DoAsyncAction(Action<List<T>> action) {
            lock(collectionLocker) {
                action(internalCollection);
            }
        }

        /// <summary>
        /// Example: current items {A, B} and a fresh enumeration {B', C}, where B' equals B. Then
        /// newItems is {C} and deletedItems is {A}; C is added, A is removed and disposed, and the
        /// duplicate wrapper B' is disposed in the background while B stays.
        /// </summary>
        public void Refresh() {
            List<T> newItemList = new List<T>();
            // Refresh always enumerates without the messages provider, regardless of
            // UseMessagesProvider.
            CalculateItemsCore(ref newItemList, false);
            // `this` enumerates through GetEnumeratorCore, so both comparisons read a locked
            // snapshot of the current items.
            T[] newItems = newItemList.Where(x => !this.Any(y => y.Equals(x))).ToArray();
            T[] deletedItems = this.Where(x => !newItemList.Any(y => y.Equals(x))).ToArray();
            for(int i = 0; i < newItems.Length; i++) {
                AddItemAsync(newItems[i]);
            }

            for(int i = 0; i < deletedItems.Length; i++) {
                RemoveItemAsync(deletedItems[i]);
            }

            // Fresh wrappers that match items already held are never stored, so they are disposed
            // here.
            DisposeItemCollectionAsync(newItemList.Where(x => !newItems.Contains(x)).ToList());

            // Calls Update on each remaining item, iterating the live list without taking the
            // lock.
            RefreshSubItems();
        }

        private void RefreshSubItems() {
            for(int i = 0; i < internalCollection.Count; i++) {
                internalCollection[i].Update();
            }
        }

        /// <summary>
        /// Fire-and-forget: the returned task is not kept, so the caller neither waits for the
        /// disposal nor observes its exceptions.
        /// </summary>
        private static void DisposeItemCollectionAsync(List<T> cacheRef) {
            Task.Factory.StartNew(() => DisposeItemCollection(cacheRef));
        }

        static void DisposeItemCollection(List<T> collection) {
            collection.ForEach(item => item.Dispose());
            collection.Clear();
            // Requests a full optimized collection after each batch disposal.
            GC.Collect(GC.MaxGeneration, GCCollectionMode.Optimized);
        }

        /// <summary>
        /// Removes every CollectionChanged subscriber so none receives events after disposal.
        /// </summary>
        void ClearCollectionChangedEvent() {
            if(CollectionChanged == null) return;
            Delegate[] tests = CollectionChanged.GetInvocationList();
            for(int i = 0; i < tests.Length; i++) {
                CollectionChanged = Delegate.RemoveAll(CollectionChanged, tests[i]) as NotifyCollectionChangedEventHandler;
            }
        }

        /// <summary>
        /// Order matters: cancelling first stops the background task from adding items, and
        /// Disposing is raised before the items are disposed so listeners such as SubItemsInfo can
        /// unsubscribe first.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if(!disposedValue) {
                if(disposing) {
                }
                CancelAsyncCalculation();
                var handler = Disposing;
                if(handler != null)
                    handler(this, EventArgs.Empty);
                DisposeItemsCore();
                disposedValue = true;
            }
        }

        public void Dispose() {
            Dispose(true);
        }

        /// <summary>
        /// Does nothing when no load happened and the list is empty. Otherwise it clears Ready and
        /// isCalculatedCore and hands the live list itself to the disposal task, which disposes and
        /// clears it.
        /// </summary>
        protected virtual void DisposeItemsCore() {
            ClearCollectionChangedEvent();
            lock(collectionLocker) {
                if(isCalculatedCore == 0 && internalCollection.Count == 0)
                    return;
                Ready = false;
                Interlocked.Exchange(ref isCalculatedCore, 0);
                DisposeItemCollectionAsync(internalCollection);
            }
        }

        #region IList
        /// <summary>
        /// The IList members in this region act on internalCollection directly: they neither take
        /// collectionLocker nor raise CollectionChanged.
        /// </summary>
        public virtual bool IsReadOnly { get { return false; } }
        public bool IsFixedSize { get { return false; } }

        public virtual int Count { get { return internalCollection.Count; } }

        /// <summary>
        /// Exposes the same lock that enumeration and background adds use, so external code can
        /// synchronize with them.
        /// </summary>
        public object SyncRoot { get { return collectionLocker; } }

        public bool IsSynchronized { get { return true; } }

        public object this[int index] {
            get { return ElementAt(index); }
            set { SetElementValueByIndex(index, value); }
        }

        protected virtual object ElementAt(int index) {
            return ((IList)internalCollection)[index];
        }

        protected virtual void SetElementValueByIndex(int index, object value) {
            ((IList)internalCollection)[index] = value;
        }

        public int Add(object value) {
            return ((IList)internalCollection).Add(value);
        }

        public virtual bool Contains(object value) {
            return ((IList)internalCollection).Contains(value);
        }

        public void Clear() {
            internalCollection.Clear();
        }

        public virtual int IndexOf(object value) {
            return ((IList)internalCollection).IndexOf(value);
        }

        public void Insert(int index, object value) {
            ((IList)internalCollection).Insert(index, value);
        }

        public void Remove(object value) {
            ((IList)internalCollection).Remove(value);
        }

        public void RemoveAt(int index) {
            internalCollection.RemoveAt(index);
        }

        public void CopyTo(Array array, int index) {
            ((ICollection)internalCollection).CopyTo(array, index);
        }
        #endregion
        #region IEnumerable
        public IEnumerator GetEnumerator() {
            return GetEnumeratorCore();
        }

        IEnumerator<T> IEnumerable<T>.GetEnumerator() {
            return GetEnumeratorCore();
        }

        protected virtual IEnumerator<T> GetEnumeratorCore() {
            lock(collectionLocker) {
                return new List<T>(internalCollection).GetEnumerator();
            }
        }
        #endregion

        /// <summary>
        /// Returns true only when a token source exists and a calculation is flagged as running;
        /// Cancel only signals, and the task notices it between items.
        /// </summary>
        protected internal virtual bool CancelAsyncCalculation() {
            if(cancellationTokenSource != null && isCalculating == 1) {
                cancellationTokenSource.Cancel();
                return true;
            }
            return false;
        }

        protected virtual Task CreateCalculationTask(CancellationToken cancelationToken) {
            // The token is also passed to StartNew, so a task cancelled before it starts ends
            // Canceled without running.
            return Task.Factory.StartNew(() => CalculateItemsCoreAsync(cancelationToken), cancelationToken, TaskCreationOptions.None, ApartmentTaskScheduler.Default);
        }

        /// <summary>
        /// Cancellation is checked after each item is added. On cancellation the partial list is
        /// disposed in the background, and the throw ends the task as Canceled.
        /// </summary>
        void CalculateItemsCoreAsync(CancellationToken token) {
            bool needCancel = false;
            var collection = new List<T>();
            using(var enumerator = new ShellItemsCollectionEnumerator<T>(folder.AbsolutePidl, creator, CreateNativeEnumerator(UseMessagesProvider)))
                while(enumerator.MoveNext()) {
                    collection.Add(enumerator.Current);
                    if(token.IsCancellationRequested) {
                        needCancel = true;
                        break;
                    }
                }
            if(needCancel) {
                DisposeItemCollectionAsync(collection);
                token.ThrowIfCancellationRequested();
            } else {
                SortHelper.Sort(ref collection);
                bool added = false;
                // Cancellation is checked again under the lock, so a cancel that arrives during
                // sorting keeps the items out; in that case they are disposed and the task is
                // cancelled.
                DoAsyncAction(x => {
                    if(!token.IsCancellationRequested) {
                        x.AddRange(collection);
                        added = true;
                    }
                });
                if(!added) {
                    DisposeItemCollectionAsync(collection);
                    token.ThrowIfCancellationRequested();
                }
            }
        }

        /// <summary>
        /// Example: the first call swaps isCalculating from 0 to 1, creates a token source and
        /// starts a load, or a no-op task if items are already loaded. A concurrent call sees 1 and
        /// attaches its continuations to the same running task. Once that task finishes,
        /// isCalculating is 0 again.
        /// </summary>
        public Task CalculateItemsAsync() {
            if(Interlocked.Exchange(ref isCalculating, 1) == 0) {
                cancellationTokenSource = new CancellationTokenSource();
                asyncCalculatingTask = isCalculatedCore != 1 ? CreateCalculationTask(cancellationTokenSource.Token) : Task.Factory.StartNew(() => { });
            }
            // Falls back to a no-op task when no task has ever been created.
            asyncCalculatingTask = asyncCalculatingTask ?? Task.Factory.StartNew(() => { });
            // Marks the items as loaded only when the task ran to completion; if it was cancelled
            // or faulted, this returned task is itself cancelled.
            Task result = asyncCalculatingTask.ContinueWith(task => Interlocked.Exchange(ref isCalculatedCore, 1), TaskContinuationOptions.PreferFairness | TaskContinuationOptions.NotOnFaulted | TaskContinuationOptions.NotOnCanceled);
            // Runs whatever the outcome, clearing isCalculating and disposing the token source.
            asyncCalculatingTask.ContinueWith(
                task => {
                    Interlocked.Exchange(ref isCalculating, 0);
                    if(cancellationTokenSource != null)
                        cancellationTokenSource.Dispose();
                }, TaskContinuationOptions.PreferFairness);
            return result;
        }

        private bool IsAsyncCalculating {
            get { return isCalculating == 1; }
        }
    }
}
