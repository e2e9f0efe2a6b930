/*
 * Presents two item sources as one list: a linked first collection, followed by the items this
 * shell collection loads itself. The first collection comes either from a getter called in the
 * constructor or from an asynchronous calculation; in the second case its result is stored and
 * subscribed when the task finishes, and the base loading task waits for it. Change notifications
 * from the first collection are re-raised as this collection's own. Indexes below the first
 * collection's count go to it, and larger ones are shifted down by that count and passed to the
 * base storage.
 */
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Items;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Threading;
using System.Threading.Tasks;

namespace DevExpress.Dialogs.Core.Collections {

    class CompositeItemsCollection<T> : ShellItemsCollection<T> where T : class, IShellObject {
        readonly Func<AsyncCalculationInfo<IShellItemsCollectionLink<T>>> firstCollectionCalcAsyncInfoGetter;
        AsyncCalculationInfo<IShellItemsCollectionLink<T>> firstCollectionCalculatingAsyncInfoCore;
        /// <summary>
        /// Stays null with the asynchronous constructor until the calculation continuation sets it;
        /// Count, IndexOf, ElementAt and the other members read it directly, so they need it set
        /// first.
        /// </summary>
        IShellItemsCollectionLink<T> firstCollection;

        public CompositeItemsCollection(Func<IShellItemsCollectionLink<T>> linkGetter, IShellObjectFolder wrapper, Func<IntPtr, T> creator, SHCONTF flags)
            : base(wrapper, creator, flags) {
            this.firstCollection = linkGetter.Invoke();
            this.firstCollection.SubscribeCollectionEvents(FirstCollectionChangedEventHandler);
        }
        protected override bool UseMessagesProvider {
            get {
                return false;
            }
        }
        public CompositeItemsCollection(Func<AsyncCalculationInfo<IShellItemsCollectionLink<T>>> firstCollectionCalcAsyncInfoGetter, IShellObjectFolder wrapper, Func<IntPtr, T> creator, SHCONTF flags)
            : base(wrapper, creator, flags) {
            this.firstCollectionCalcAsyncInfoGetter = firstCollectionCalcAsyncInfoGetter;

        }
        AsyncCalculationInfo<IShellItemsCollectionLink<T>> FirstCollectionCalculatingAsyncInfo {
            get {
                // Asks the getter again when nothing is cached or the cached calculation was
                // canceled, so a later load starts a fresh calculation instead of reusing a
                // canceled one.
                if(firstCollectionCalculatingAsyncInfoCore == null || firstCollectionCalculatingAsyncInfoCore.IsCanceled)
                    firstCollectionCalculatingAsyncInfoCore = firstCollectionCalcAsyncInfoGetter.Invoke();
                return firstCollectionCalculatingAsyncInfoCore;
            }
        }
        protected override Task CreateCalculationTask(CancellationToken cancelationToken) {
            // Runs once the first collection's task ends; it stores the result and subscribes to
            // its changes before the composite is treated as loaded.
            Task firstCollectionCalculationTask = FirstCollectionCalculatingAsyncInfo.CalculationTask.ContinueWith(task => {
                firstCollection = task.Result;
                firstCollection.SubscribeCollectionEvents(FirstCollectionChangedEventHandler);
            }, TaskContinuationOptions.PreferFairness);
            // The base task is continued only when it neither faults nor is canceled; the
            // continuation blocks until the first collection is stored, so the returned task
            // finishes after both parts are ready, or throws if the token is canceled during the
            // wait.
            Task calculationTask = base.CreateCalculationTask(cancelationToken).ContinueWith(t => firstCollectionCalculationTask.Wait(cancelationToken), cancelationToken, TaskContinuationOptions.PreferFairness | TaskContinuationOptions.NotOnFaulted | TaskContinuationOptions.NotOnCanceled, TaskScheduler.Default);
            return calculationTask;
        }
        protected internal override bool CancelAsyncCalculation() {
            // Instances built with a direct getter have no asynchronous part, so they report false
            // and leave the base calculation alone.
            if(firstCollectionCalcAsyncInfoGetter == null)
                return false;
            return CancelAsyncCalculationCore();
        }
        bool CancelAsyncCalculationCore() {
            bool result = FirstCollectionCalculatingAsyncInfo.CancelCalculation();
            // The non-short-circuiting |= makes the base cancellation run even when the first one
            // succeeded; the result is true if either was canceled.
            result |= base.CancelAsyncCalculation();
            return result;
        }
        private void FirstCollectionChangedEventHandler(object sender, NotifyCollectionChangedEventArgs e) {
            // The first collection occupies the composite's leading indexes, so the indexes inside
            // forwarded change arguments still match the composite.
            base.RaiseCollectionChangedInternal(e);
        }

        protected override void DisposeItemsCore() {
            base.DisposeItemsCore();
            if(firstCollection != null) {
                // The handler is removed before disposal, so nothing the first collection raises
                // while disposing is forwarded.
                firstCollection.UnsubscribeCollectionEvents(FirstCollectionChangedEventHandler);
                firstCollection.Dispose();
            }
        }
        public override bool IsReadOnly {
            get {
                return base.IsReadOnly || firstCollection.IsReadOnly;
            }
        }
        public override int Count {
            get {
                return base.Count + firstCollection.Count;
            }
        }
        public override bool Contains(object value) {
            return base.Contains(value) || firstCollection.Contains(value);
        }
        public override int IndexOf(object value) {
            // The first collection is searched before the base items. Example: with 3 items first
            // and the value at base index 1, the result is 3 + 1 = 4; a miss in both stays -1.
            int result = firstCollection.IndexOf(value);
            if(result == -1) {
                int sresult = base.IndexOf(value);
                return sresult == -1 ? sresult : firstCollection.Count + sresult;
            } else
                return result;
        }
        protected override IEnumerator<T> GetEnumeratorCore() {
            return new CompositeEnumerator(this);
        }
        protected override object ElementAt(int index) {
            // Example: with 3 items in the first collection, index 5 reads base index 2, and index
            // 2 reads the first collection directly.
            if(index >= firstCollection.Count)
                return base.ElementAt(index - firstCollection.Count);
            return firstCollection[index];
        }
        protected override void SetElementValueByIndex(int index, object value) { 
            if(index >= firstCollection.Count) {
                base.SetElementValueByIndex(index - firstCollection.Count, value);
            } else
                ((IList)firstCollection)[index] = value;
        }
        /// <summary>
        /// Walks the composite through its own indexer and rechecks Count on each step, so items
        /// added or removed during enumeration change what is returned; elements that are not T
        /// come back as null.
        /// </summary>
        class CompositeEnumerator : IEnumerator<T> {
            readonly CompositeItemsCollection<T> compositeCollection;
            int currentIndex = 0;
            bool disposed = false;
            public CompositeEnumerator(CompositeItemsCollection<T> compositeCollection) {
                this.compositeCollection = compositeCollection;
            }

            public T Current { get; private set; }

            object IEnumerator.Current { get { return Current; } }

            /// <summary>
            /// After Dispose, MoveNext always returns false; Reset only rewinds the index and does
            /// not undo this.
            /// </summary>
            public void Dispose() {
                disposed = true;
                currentIndex = 0;
                this.Current = null;
            }
            public bool MoveNext() {
                if(disposed || currentIndex >= compositeCollection.Count)
                    return false;
                this.Current = compositeCollection[currentIndex] as T;
                currentIndex++;
                return true;
            }
            public void Reset() {
                currentIndex = 0;
            }
        }
    }
    /// <summary>
    /// Pairs a calculation task with the callback that cancels it; IsCanceled holds whatever the
    /// callback returned on the last CancelCalculation call.
    /// </summary>
    public class AsyncCalculationInfo<T> : IAsyncCalculationInfo<T> where T : class, IDisposable {
        internal AsyncCalculationInfo(Task<T> calculationTask, Func<bool> cancelCalculation) {
            this.CalculationTask = calculationTask;
            this.CancelCalculationPredicate = cancelCalculation;
        }

        public Func<bool> CancelCalculationPredicate { get; private set; }
        public Task<T> CalculationTask { get; private set; }

        public bool IsCanceled { get; private set; }

        /// <summary>
        /// Reading this blocks until the task completes.
        /// </summary>
        public T SyncTaskResult { get { return CalculationTask.Result; } }
        Task IAsyncCalculationInfo<T>.CalculationTask { get { return CalculationTask; } }
        public bool CancelCalculation() {
            IsCanceled = CancelCalculationPredicate.Invoke();
            return IsCanceled;
        }
    }
}
