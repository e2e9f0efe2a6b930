/*
 * Holds two delegates that let shared code attach a callback that receives the new IFilter when an
 * editor's filter changes, and later detach it with the handler value that the subscribe call
 * returned.
 */
namespace DevExpress.Dialogs.Core.Traits {
    internal class FilterOwnerTraits<TEditor, TFilterChangedHandler, TCollectionItem> {
        public readonly System.Func<TEditor, System.Action<DevExpress.Dialogs.Core.Behaviors.IFilter<TCollectionItem>>, TFilterChangedHandler> SubscribeFilterChanged;
        public readonly System.Action<TEditor, TFilterChangedHandler> UnsubscribeFilterChanged;

        public FilterOwnerTraits(System.Func<TEditor, System.Action<DevExpress.Dialogs.Core.Behaviors.IFilter<TCollectionItem>>, TFilterChangedHandler> subscribeFilterChanged, System.Action<TEditor, TFilterChangedHandler> unsubscribeFilterChanged) {
            SubscribeFilterChanged = subscribeFilterChanged;
            UnsubscribeFilterChanged = unsubscribeFilterChanged;
        }
    }
}
