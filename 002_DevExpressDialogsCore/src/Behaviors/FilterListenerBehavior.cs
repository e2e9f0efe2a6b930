/*
 * Keeps the latest filter published by an editor and applies it to collections. Attach subscribes
 * SetFilter to the editor's filter-changed event through the traits, so each change replaces the
 * stored filter, and FilterCollection then runs items through it. A match-everything filter is
 * used until a filter arrives, and again whenever null is published, so the stored filter is never
 * null.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Dialogs.Core.Traits;

namespace DevExpress.Dialogs.Core.Behaviors {
    internal class FilterListenerBehavior<TEditor, TFilterChangedHandler, TCollectionItem> : BehaviorBase<TEditor, TFilterChangedHandler>{
#pragma warning disable CA1000
#pragma warning disable CA1815
        /// <summary>
        /// A filter that accepts every item, shared as a singleton created on first use; checking a
        /// second time inside the lock stops two threads from each creating an instance.
        /// </summary>
        class EmptyFilter : IFilter<TCollectionItem> {
            static EmptyFilter instanceCore;
            static readonly object instanceLocker = new object();
            EmptyFilter() { }
            public static EmptyFilter Instance {
                get {
                    if(instanceCore == null) {
                        lock(instanceLocker) {
                            if(instanceCore == null)
                                instanceCore = new EmptyFilter();
                        }
                    }
                    return instanceCore;
                }
            }
            public bool Match(TCollectionItem item) {
                return true;
            }
        }
        protected readonly FilterOwnerTraits<TEditor, TFilterChangedHandler, TCollectionItem> filterOwnerTraits;
        IFilter<TCollectionItem> filter;
        public FilterListenerBehavior(FilterOwnerTraits<TEditor, TFilterChangedHandler, TCollectionItem> filterOwnerTraits) {
            this.filterOwnerTraits = filterOwnerTraits;
            SetFilter(EmptyFilter.Instance);
        }
        void SetFilter(IFilter<TCollectionItem> filter) {
            this.filter = (filter == null) ? EmptyFilter.Instance : filter;
        }

        public IEnumerable<TCollectionItem> FilterCollection(IEnumerable<TCollectionItem> collection) {
            // A null collection is returned as null. Otherwise ToArray materializes the result, so
            // the filter current at call time is applied once and later filter changes do not
            // alter the returned items.
            return collection?.Where(filter.Match).ToArray() ?? collection;
        }


        protected override TFilterChangedHandler GetValue(TEditor key) {
            return filterOwnerTraits.SubscribeFilterChanged(key, SetFilter);
        }

        protected override void RemoveValue(TEditor key, TFilterChangedHandler value) {
            filterOwnerTraits.UnsubscribeFilterChanged(key, value);
        }
    }
}
