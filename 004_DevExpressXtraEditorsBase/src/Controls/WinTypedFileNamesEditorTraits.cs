/*
 * Shares one delegate set that lets the generic typed-file-names logic fill a
 * DialogsComboBoxEditHistoryHelper's history list whenever its history button is clicked.
 */
using System.ComponentModel;
using System.Linq;
using DevExpress.Dialogs.Core.Traits;

namespace DevExpress.XtraEditors.Base.Controls {
    class WinTypedFileNamesEditorTraits : TypedFileNamesEditorTraits<DialogsComboBoxEditHistoryHelper, CancelEventHandler> {
        static WinTypedFileNamesEditorTraits defaultCore;

        /// <summary>
        /// The addItems delegate replaces HistoryItems with the given items, materialized into an
        /// array.
        /// </summary>
        WinTypedFileNamesEditorTraits() : base(subscribeQueryItems: (e, addItems) => {
            // Each HistoryButtonClick passes the clicked helper to the callback. The cancel
            // argument is left untouched.
            CancelEventHandler f = (o, args) => {
                addItems((DialogsComboBoxEditHistoryHelper)o);
            };
            e.HistoryButtonClick += f;
            return f;
        },
        unsubscribeQueryItems: (e, h) => { e.HistoryButtonClick -= h; },
        addItems: (e, items) => { e.HistoryItems = items.ToArray(); }) { }

        /// <summary>
        /// Built once on first use. defaultInstanceLocker serializes creation, so concurrent first
        /// calls share one instance.
        /// </summary>
        public static WinTypedFileNamesEditorTraits Default {
            get {
                if (defaultCore == null) {
                    lock (defaultInstanceLocker) {
                        if (defaultCore == null) defaultCore = new WinTypedFileNamesEditorTraits();
                    }
                }
                return defaultCore;
            }
        }
        static object defaultInstanceLocker = new object();
    }
}
