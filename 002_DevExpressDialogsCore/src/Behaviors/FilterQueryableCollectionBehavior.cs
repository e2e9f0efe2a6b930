/*
 * Adds filtering to a queryable-collection behavior. Subclasses supply raw items through
 * QueryItemsCore, and the sealed QueryItems passes them through the filter held by an inner
 * listener behavior before the base class adds them to the editor. Attach and Detach handle the
 * filter subscription before the query subscription.
 */
using System.Collections.Generic;
using DevExpress.Dialogs.Core.Traits;

namespace DevExpress.Dialogs.Core.Behaviors {
    internal abstract class FilterQueryableCollectionBehavior<TEditor, TQueryHandler, TFilterChangedHandler, TCollectionItem> : QueryableCollectionBehavior<TEditor, TQueryHandler, TCollectionItem> {
        private readonly FilterListenerBehavior<TEditor, TFilterChangedHandler, TCollectionItem> filterBehavior;
        public FilterQueryableCollectionBehavior(QueryableCollectionTraits<TEditor, TQueryHandler, TCollectionItem> queryTraits, FilterOwnerTraits<TEditor, TFilterChangedHandler, TCollectionItem> filterOwnerTraits) : base(queryTraits){
            filterBehavior = new FilterListenerBehavior<TEditor, TFilterChangedHandler, TCollectionItem>(filterOwnerTraits);
        }
        public override void Attach(TEditor key) {
            filterBehavior.Attach(key);
            base.Attach(key);
        }
        public override void Detach(TEditor key) {
            filterBehavior.Detach(key);
            base.Detach(key);
        }
        /// <summary>
        /// Sealed so that every subclass's items pass through the current filter.
        /// </summary>
        protected sealed override IEnumerable<TCollectionItem> QueryItems() {
            return filterBehavior.FilterCollection(QueryItemsCore());
        }
        protected abstract IEnumerable<TCollectionItem> QueryItemsCore();
    }
}
