/*
 * Holds delegates for an editor that asks for its items on demand: the subscribed callback
 * receives the editor when it queries, AddItems supplies the items, and the returned handler value
 * detaches the callback.
 */
namespace DevExpress.Dialogs.Core.Traits {
    internal class QueryableCollectionTraits<TEditor, TQueryHandler, TCollectionItem> {
        public readonly System.Func<TEditor, System.Action<TEditor>, TQueryHandler> SubscribeQueryItems;
        public readonly System.Action<TEditor, TQueryHandler> UnsubscribeQueryItems;
        public readonly System.Action<TEditor, System.Collections.Generic.IEnumerable<TCollectionItem>> AddItems;

        public QueryableCollectionTraits(System.Func<TEditor, System.Action<TEditor>, TQueryHandler> subscribeQueryItems, System.Action<TEditor, TQueryHandler> unsubscribeQueryItems, System.Action<TEditor, System.Collections.Generic.IEnumerable<TCollectionItem>> addItems) {
            SubscribeQueryItems = subscribeQueryItems;
            UnsubscribeQueryItems = unsubscribeQueryItems;
            AddItems = addItems;
        }
    }
}
