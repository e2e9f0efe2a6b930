/*
 * Holds tree map items in a change-notifying list and also exposes them as IList of ITreeMapItem.
 * Interface members accept only concrete TreeMapItem instances and otherwise ignore the call or
 * return a neutral result. The collection tracks an owner: when items are added or changed, the
 * item and its direct children receive that owner, and when items are removed, their owner is
 * cleared. Changing the collection's own owner reassigns the owner of every item in it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using DevExpress.TreeMap;
using DevExpress.Utils;
using DevExpress.XtraTreeMap.Native;
namespace DevExpress.XtraTreeMap {
    [DesignerSerializer("DevExpress.XtraTreeMap.Design.TreeMapCollectionSerializer,DevExpress.XtraTreeMap.v17.1.Design",
        "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design")]
    public class TreeMapItemCollection : NotificationCollection<TreeMapItem>, IList<ITreeMapItem>, IOwnedElement {
        /// <summary>
        /// A cursor-style enumerator that reads through the collection's indexer, so it reflects
        /// the list's current contents.
        /// </summary>
        private class TreeMapItemEnumerator : IEnumerator<ITreeMapItem> {
            private readonly TreeMapItemCollection collection;
            private int currentIndex;

            /// <summary>
            /// Valid only after MoveNext has returned true, because Reset leaves the index at -1.
            /// </summary>
            public object Current { get { return collection[currentIndex]; } }
            ITreeMapItem IEnumerator<ITreeMapItem>.Current { get { return (ITreeMapItem)Current; } }

            public TreeMapItemEnumerator(TreeMapItemCollection collection) {
                this.collection = collection;
                Reset();
            }

            public void Dispose() { }

            public void Reset() { currentIndex = -1; }

            /// <summary>
            /// For example, with two items MoveNext returns true at indices 0 and 1, then false
            /// once the index reaches 2.
            /// </summary>
            public bool MoveNext() { return ++currentIndex < collection.List.Count; }
        }

        #region Fields
        /// <summary>
        /// The owner passed down to items; it stays null when the assigned value is not an
        /// IOwnedElement.
        /// </summary>
        IOwnedElement owner;
        #endregion Fields
        #region IList<ITreeMapItem> members
        /// <summary>
        /// The setter converts with "as", so a value that is not a TreeMapItem is stored as null.
        /// </summary>
        ITreeMapItem IList<ITreeMapItem>.this[int index] {
            get { return this[index]; }
            set { ((IList)this)[index] = (value as TreeMapItem); }
        }
        /// <summary>
        /// Returns -1 for null or for any ITreeMapItem that is not a TreeMapItem.
        /// </summary>
        int IList<ITreeMapItem>.IndexOf(ITreeMapItem item) {
            TreeMapItem result = item as TreeMapItem;
            return result != null ? this.IndexOf(result) : -1;
        }
        /// <summary>
        /// Items that are not TreeMapItem are silently ignored rather than inserted.
        /// </summary>
        void IList<ITreeMapItem>.Insert(int index, ITreeMapItem item) {
            TreeMapItem result = item as TreeMapItem;
            if (result == null)
                return;
            Insert(index, result);
        }
        void ICollection<ITreeMapItem>.Add(ITreeMapItem item) {
            Add(item as TreeMapItem);
        }
        bool ICollection<ITreeMapItem>.Contains(ITreeMapItem item) {
            TreeMapItem result = item as TreeMapItem;
            return result != null && (Contains(result));
        }
        /// <summary>
        /// Copies items in list order starting at arrayIndex; the caller's array must have room for
        /// Count items.
        /// </summary>
        void ICollection<ITreeMapItem>.CopyTo(ITreeMapItem[] array, int arrayIndex) {
            int count = Count;
            for (int i = 0, destinationIndex = arrayIndex; i < count; ++i, ++destinationIndex)
                array[destinationIndex] = this[i];
        }
        bool ICollection<ITreeMapItem>.Remove(ITreeMapItem item) {
            TreeMapItem result = item as TreeMapItem;
            return (result != null || Contains(result)) && Remove(result);
        }
        bool ICollection<ITreeMapItem>.IsReadOnly { get { return false; } }
        IEnumerator<ITreeMapItem> IEnumerable<ITreeMapItem>.GetEnumerator() {
            return new TreeMapItemEnumerator(this);
        }
        #endregion IList<ITreeMapItem> members
        /// <summary>
        /// Items first lose the old owner and then receive the new one.
        /// </summary>
        object IOwnedElement.Owner {
            get { return owner; }
            set {
                SetOwnerForChildren(this, null);
                owner = value as IOwnedElement;
                SetOwnerForChildren(this, owner);
            }
        }
        /// <summary>
        /// Sets the owner on the item and on its direct children; deeper levels are left untouched
        /// here.
        /// </summary>
        void SetOwnerForItem(TreeMapItem item, IOwnedElement owner) {
            ((IOwnedElement)item).Owner = owner;
            SetOwnerForChildren(item.Children, owner);
        }
        void SetOwnerForChildren(IList<TreeMapItem> children, IOwnedElement owner) {
            foreach (IOwnedElement item in children)
                item.Owner = owner;
        }
        /// <summary>
        /// Owner bookkeeping runs before base raises the notification, so listeners already see
        /// updated owners.
        /// </summary>
        protected override void OnCollectionChanged(CollectionChangedEventArgs<TreeMapItem> e) {
            if (e.Element != null && (e.Action == CollectionChangedAction.Remove || e.Action == CollectionChangedAction.EndBatchUpdate))
                SetOwnerForItem(e.Element, null);
            if (e.Element != null && (e.Action == CollectionChangedAction.Add || e.Action == CollectionChangedAction.Changed))
                SetOwnerForItem(e.Element, owner);
            base.OnCollectionChanged(e);
        }
        /// <summary>
        /// Adds the whole array through the base AddRange, so each added item goes through the
        /// collection-change handling above.
        /// </summary>
        public void AddRange(TreeMapItem[] items) {
            base.AddRange(items);
        }
    }
}
