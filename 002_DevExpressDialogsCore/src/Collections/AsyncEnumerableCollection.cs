/*
 * Gathers items from a subclass-supplied enumerator on a background calculation and copies each
 * one into a list guarded by a lock as it arrives. CalculateCollection hands the enumerator to a
 * CollectionAsyncCalculationManager together with CalculationProgres as the per-item callback. It
 * starts that calculation once and returns the same task on later calls. Readers enumerate a copy
 * taken under the lock, so they see the items gathered so far without racing the producer.
 * CollectionChanged fires in batches rather than once per item, and Dispose sets the state to
 * Disposed and disposes the manager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DevExpress.Dialogs.Core.Collections {
    internal abstract class AsyncEnumerableCollection<TItem> : IEnumerable<TItem>, IDisposable {
        protected readonly List<TItem> internalCollection;
        private readonly CollectionAsyncCalculationManager<TItem> calculationManager;
        private Task<List<TItem>> calculationTask;
        /// <summary>
        /// Batch size for CollectionChanged; see RaiseCollectionChangedInEnumerationTime for how
        /// the counter uses it.
        /// </summary>
        private const int RaiseCollectionChangedFrequence = 5;

        object collectionLocker = new object();
        object calculationStateLocker = new object();
        bool disposedValue = false;
        object calculationTaskLocker = new object();
        int collectionChangedCounter = 0;

        protected AsyncEnumerableCollection() {
            internalCollection = new List<TItem>();
            calculationManager = new CollectionAsyncCalculationManager<TItem>();
            State = AsyncEnumerableCollectionState.ReadyToCalculation;
        }

        public AsyncEnumerableCollectionState State { get; private set; }

        private void ChangeCollectionState(AsyncEnumerableCollectionState state) {
            lock(calculationStateLocker) {
                State = state;
            }
        }

        public IEnumerator GetEnumerator() {
            return GetEnumeratorCore();
        }

        IEnumerator<TItem> IEnumerable<TItem>.GetEnumerator() {
            return GetEnumeratorCore();
        }

        /// <summary>
        /// Copies the list under collectionLocker and enumerates the copy, so items added later by
        /// the calculation never invalidate an enumeration in progress.
        /// </summary>
        protected virtual IEnumerator<TItem> GetEnumeratorCore() {
            lock(collectionLocker) {
                return new List<TItem>(internalCollection).GetEnumerator();
            }
        }

        /// <summary>
        /// Runs its body once, guarded by disposedValue; the state becomes Disposed before any
        /// resources are released.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if(!disposedValue) {
                ChangeCollectionState(AsyncEnumerableCollectionState.Disposed);
                if(disposing) {
                    DisposeManagedResources();
                }
                DisposeUnmanagedResources();
                disposedValue = true;
            }
        }

        protected virtual void DisposeUnmanagedResources() {
        }

        protected virtual void DisposeManagedResources() {
            calculationManager.Dispose();
        }
        public void Dispose() {
            Dispose(true);
        }

        /// <summary>
        /// Per-item callback that the calculation manager invokes on the calculation thread for
        /// each enumerated item.
        /// </summary>
        private void CalculationProgres(TItem item) {
            DoInternalCollectionLockedAction(c => c.Add(item));
        }

        private void DoInternalCollectionLockedAction(Action<List<TItem>> action) {
            lock(collectionLocker) {
                action(internalCollection);
            }
            // Notification happens after the lock is released, so handlers do not run while
            // collectionLocker is held.
            RaiseCollectionChangedInEnumerationTime();
        }

        /// <summary>
        /// The counter is checked before it is incremented: items 1–5 raise nothing, item 6 finds
        /// the counter at 5, resets and raises, and later raises fall on items 11, 16 and so on.
        /// </summary>
        private void RaiseCollectionChangedInEnumerationTime() {
            if(collectionChangedCounter == RaiseCollectionChangedFrequence) {
                collectionChangedCounter = 0;
                RaiseCollectionChangedInternal();
            }
            collectionChangedCounter++;
        }

        void RaiseCollectionChangedInternal() {
            var handler = CollectionChanged;
            if(handler != null)
                handler(this, EventArgs.Empty);
        }

        public event EventHandler CollectionChanged;

        protected abstract IEnumerator<TItem> CreateAsyncEnumerator();
        /// <summary>
        /// Double-checked lock: only the first caller creates the task, and every caller gets that
        /// same task back.
        /// </summary>
        public Task<List<TItem>> CalculateCollection() {
            if(calculationTask == null) {
                lock(calculationTaskLocker) {
                    if(calculationTask == null) {
                        calculationTask = calculationManager.Calculate(CreateAsyncEnumerator(), CalculationProgres);
                    }
                }
                // Set on every call that saw calculationTask as null before taking the lock,
                // including a caller that lost the race inside the lock.
                ChangeCollectionState(AsyncEnumerableCollectionState.Calculation);
            }
            return calculationTask;
        }
    }
}
