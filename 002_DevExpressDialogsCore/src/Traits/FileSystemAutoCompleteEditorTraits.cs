/*
 * Bundles, as delegates fixed at construction, the editor operations that file-system autocomplete
 * needs, so shared logic can drive any editor type. Each Subscribe delegate attaches a callback to
 * the editor and returns a handler value of the editor's own type. That value must be kept and
 * given to the matching Unsubscribe delegate to detach the callback. SetAutoCompleteResult pushes
 * the computed suggestions back to the editor.
 */
namespace DevExpress.Dialogs.Core.Traits {
    internal class FileSystemAutoCompleteEditorTraits<TEditor, TTextChangingHandler, TCurrentFolderChangedHandler> {
        /// <summary>
        /// The callback receives the editor and the two strings raised with each text change.
        /// </summary>
        public readonly System.Func<TEditor, System.Action<TEditor, string, string>, TTextChangingHandler> SubscribeTextChangingEvent;
        public readonly System.Action<TEditor, TTextChangingHandler> UnsubscribeTextChangingEvent;
        public readonly System.Action<TEditor, System.Collections.Generic.IEnumerable<string>> SetAutoCompleteResult;
        public readonly System.Func<TEditor, System.Action<DevExpress.Dialogs.Core.Items.IShellObjectFolder>, TCurrentFolderChangedHandler> SubscribeCurrentFolderChanged;
        public readonly System.Action<TEditor, TCurrentFolderChangedHandler> UnsubscribeCurrentFolderChanged;

        public FileSystemAutoCompleteEditorTraits(System.Func<TEditor, System.Action<TEditor, string, string>, TTextChangingHandler> subscribeTextChangingEvent, System.Action<TEditor, TTextChangingHandler> unsubscribeTextChangingEvent, System.Action<TEditor, System.Collections.Generic.IEnumerable<string>> setAutoCompleteResult, System.Func<TEditor, System.Action<DevExpress.Dialogs.Core.Items.IShellObjectFolder>, TCurrentFolderChangedHandler> subscribeCurrentFolderChanged, System.Action<TEditor, TCurrentFolderChangedHandler> unsubscribeCurrentFolderChanged) {
            SubscribeTextChangingEvent = subscribeTextChangingEvent;
            UnsubscribeTextChangingEvent = unsubscribeTextChangingEvent;
            SetAutoCompleteResult = setAutoCompleteResult;
            SubscribeCurrentFolderChanged = subscribeCurrentFolderChanged;
            UnsubscribeCurrentFolderChanged = unsubscribeCurrentFolderChanged;
        }
    }
}
