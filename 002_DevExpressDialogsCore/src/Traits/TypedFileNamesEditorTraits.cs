/*
 * Narrows the queryable collection delegates to string items for an editor of typed file names,
 * adding nothing beyond the base constructor.
 */
namespace DevExpress.Dialogs.Core.Traits {
    internal class TypedFileNamesEditorTraits<TEditor, TQueryHandler> : QueryableCollectionTraits<TEditor, TQueryHandler, string> {
        public TypedFileNamesEditorTraits(System.Func<TEditor, System.Action<TEditor>, TQueryHandler> subscribeQueryItems, System.Action<TEditor, TQueryHandler> unsubscribeQueryItems, System.Action<TEditor, System.Collections.Generic.IEnumerable<string>> addItems) : base(subscribeQueryItems, unsubscribeQueryItems, addItems) {
        }
    }
}
