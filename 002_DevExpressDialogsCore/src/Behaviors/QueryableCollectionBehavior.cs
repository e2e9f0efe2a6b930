/*
 * Fills an editor's item list on demand. Attach subscribes AddItems to the editor's query event
 * through the traits, and each time the editor raises that event the subclass's QueryItems result
 * is added to that editor.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Dialogs.Core.Traits;

namespace DevExpress.Dialogs.Core.Behaviors {
    internal abstract class QueryableCollectionBehavior<TEditor, TQueryHandler, TCollectionItem> : BehaviorBase<TEditor, TQueryHandler> {
        protected readonly QueryableCollectionTraits<TEditor, TQueryHandler, TCollectionItem> traits;
        public QueryableCollectionBehavior(QueryableCollectionTraits<TEditor, TQueryHandler, TCollectionItem> traits) {
            this.traits = traits;
        }
        void AddItems(TEditor editor) {
            // ToArray evaluates the subclass's sequence in full on each request before the items
            // are passed on.
            TCollectionItem[] items = QueryItems().ToArray();
            traits.AddItems(editor, items);
        }
        protected override TQueryHandler GetValue(TEditor key) {
            return traits.SubscribeQueryItems(key, AddItems);
        }

        protected override void RemoveValue(TEditor key, TQueryHandler value) {
            traits.UnsubscribeQueryItems(key, value);
        }
        protected abstract IEnumerable<TCollectionItem> QueryItems();
    }
}
