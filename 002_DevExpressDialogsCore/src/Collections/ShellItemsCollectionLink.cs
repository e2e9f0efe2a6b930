/*
 * Gives one reference-counted view onto a shared SubItemsInfo. Each link raises the info's
 * LinkCount when built and lowers it on Dispose, and the link that brings the count to zero calls
 * DisposeSubItems. The IList members forward to the core collection captured at construction,
 * while Ready and the generic enumerator read subItemsInfo.coreCollection anew each time.
 * Subscriptions go to the shared info's event, so all links' handlers receive the same
 * notifications.
 */
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Items;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace DevExpress.Dialogs.Core.Collections {
    class ShellItemsCollectionLink<T> : IShellItemsCollectionLink<T>, ISupportDisposeItemsCollection<T>, IList where T : class, IShellObject {
        readonly SubItemsInfo<T> subItemsInfo;
        IList internalCollection;
        public ShellItemsCollectionLink(SubItemsInfo<T> subIemsInfo) {
            this.subItemsInfo = subIemsInfo;
            subItemsInfo.LinkCount++;
            internalCollection = subItemsInfo.coreCollection;
        }

        public void SubscribeCollectionEvents(NotifyCollectionChangedEventHandler handler) {
            subItemsInfo.CollectionChanged += handler;
        }
        public void UnsubscribeCollectionEvents(NotifyCollectionChangedEventHandler handler) {
            subItemsInfo.CollectionChanged -= handler;
        }

        public bool Ready {
            get {
                return subItemsInfo.coreCollection.Ready;
            }
        }

        public bool IsDisposed { get; private set; }
        /// <summary>
        /// The generic enumerator uses the info's current coreCollection while the non-generic one
        /// uses the captured internalCollection; they differ only if the info's coreCollection is
        /// reassigned.
        /// </summary>
        IEnumerator<T> IEnumerable<T>.GetEnumerator() { return ((IEnumerable<T>)subItemsInfo.coreCollection).GetEnumerator(); }
        public bool IsReadOnly { get { return internalCollection.IsReadOnly; } }
        public bool IsFixedSize { get { return internalCollection.IsFixedSize; } }
        public int Count { get { return internalCollection.Count; } }
        public object SyncRoot { get { return internalCollection.SyncRoot; } }
        public bool IsSynchronized { get { return internalCollection.IsSynchronized; } }
        public object this[int index] { get { return internalCollection[index]; } set { internalCollection[index] = value; } }
        public int Add(object value) { return internalCollection.Add(value); }
        public bool Contains(object value) { return internalCollection.Contains(value); }
        public void Clear() { internalCollection.Clear(); }
        public int IndexOf(object value) { return internalCollection.IndexOf(value); }
        public void Insert(int index, object value) { internalCollection.Insert(index, value); }
        public void Remove(object value) { internalCollection.Remove(value); }
        public void RemoveAt(int index) { internalCollection.RemoveAt(index); }
        public void CopyTo(Array array, int index) { internalCollection.CopyTo(array, index); }
        public IEnumerator GetEnumerator() { return internalCollection.GetEnumerator(); }
        public void Dispose() {
            // Dispose does not check IsDisposed, so each call lowers the shared count once more.
            IsDisposed = true;
            subItemsInfo.LinkCount--;
            if(subItemsInfo.LinkCount == 0)
                subItemsInfo.DisposeSubItems();
        }
    }

}
