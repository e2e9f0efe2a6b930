/*
 * Provides one shared set of delegates that connect a DialogsComboBoxEditAutoCompleteHelper to the
 * generic file-system auto-complete logic in the base traits. Each subscribe delegate wraps one of
 * the helper's events, attaches the wrapper and returns it, so the matching unsubscribe delegate
 * can detach that same instance.
 */
using System;
using System.Linq;
using DevExpress.Dialogs.Core.Items;
using DevExpress.Dialogs.Core.Traits;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Base.Controls {
    class WinFileSystemAutoCompleteEditorTraits : FileSystemAutoCompleteEditorTraits<DialogsComboBoxEditAutoCompleteHelper,ChangingEventHandler,System.EventHandler> {
        static WinFileSystemAutoCompleteEditorTraits defaultCore;

        WinFileSystemAutoCompleteEditorTraits() : base(
            subscribeTextChangingEvent: (e, a) => {
                // The sender is cast back to the helper. Old or new values that are not strings
                // reach the callback as null.
                ChangingEventHandler g = (o, args) => { a((DialogsComboBoxEditAutoCompleteHelper)o, args.OldValue as string, args.NewValue as string); };
                e.AutoCompleteTextChanging += g;
                return g;
            },
            unsubscribeTextChangingEvent: (e, h) => { e.AutoCompleteTextChanging -= h; },
            setAutoCompleteResult: (e, r) => { e.AutoCompleteItems = r.ToArray(); },
            subscribeCurrentFolderChanged: (e, setCurrentFolder) => {
                // Passes on the helper's CurrentFolder as read when the event fires.
                System.EventHandler f = (o, args) => { setCurrentFolder(((DialogsComboBoxEditAutoCompleteHelper)o).CurrentFolder); };
                e.CurrentFolderChanged += f;
                return f;
            },
            unsubscribeCurrentFolderChanged: (e, h) => { e.CurrentFolderChanged -= h; }
            ) { }

        public static WinFileSystemAutoCompleteEditorTraits Default {
            get {
                // The unlocked check skips the lock once the instance exists. The check inside the
                // lock stops two threads that both saw null from each building an instance.
                if (defaultCore == null) {
                    lock (defaultLocker) {
                        if (defaultCore == null) defaultCore = new WinFileSystemAutoCompleteEditorTraits();
                    }
                }
                return defaultCore;
            }
        }
        static object defaultLocker = new object();
    }
}
