/*
 * Shares one delegate set that links a DialogsComboBoxEditHistoryHelper's FilterChanged event to
 * the generic filter-owner logic, passing along the helper's current Filter string.
 */
using System;
using DevExpress.Dialogs.Core.Behaviors;
using DevExpress.Dialogs.Core.Traits;

namespace DevExpress.XtraEditors.Base.Controls {
    class WinFilterOwnerTraits : FilterOwnerTraits<DialogsComboBoxEditHistoryHelper, EventHandler,string> {
        static WinFilterOwnerTraits defaultCore;

        public WinFilterOwnerTraits() : base(
            subscribeFilterChanged: (e, a) => {
                // The sender is cast to the helper so its Filter value is read when the event
                // fires.
                EventHandler g = (o, args) => { a(((DialogsComboBoxEditHistoryHelper)o).Filter); };
                e.FilterChanged += g;
                return g;
            },
            unsubscribeFilterChanged: (e, h) => { e.FilterChanged -= h; }
            ) { }

        /// <summary>
        /// Created lazily under a lock. The constructor is public, so other instances can still be
        /// made alongside this one.
        /// </summary>
        public static WinFilterOwnerTraits Default {
            get {
                if (defaultCore == null) {
                    lock (defaultLocker) {
                        if (defaultCore == null) defaultCore = new WinFilterOwnerTraits();
                    }
                }
                return defaultCore;
            }
        }
        static object defaultLocker = new object();
    }
}
