/*
 * Offers extension methods that run a transactional action inside nested wrappers: disabled live
 * layout, begin/end update, selection restore and property refresh. Each outer wrapper passes its
 * transaction to the next as rootTransaction, so all layers share one transaction. Live layout is
 * always outermost and selection restore innermost, and allowMerge defaults to true here.
 */
using System;
using DevExpress.Diagram.Core.InteractiveLayout;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.Native {
    public static class SelectionActions {
        public static void ExecuteWithSelectionRestore(this IDiagramControl diagram, System.Action<ITransaction> action, RestoreSelectionInfo restoreSelectionInfo = null, bool allowMerge = true, ITransactionBase rootTransaction = null) {
            // A null restoreSelectionInfo means the current selection is restored after the
            // action.
            ExecuteWithSelectionRestoreHelper.Create(diagram, allowMerge, restoreSelectionInfo, rootTransaction).ExecuteAndCommit(action);
        }

        public static void ExecuteWithDisabledLiveLayoutAndSelectionRestore(this IDiagramControl diagram, System.Action<ITransaction> action, RestoreSelectionInfo restoreSelectionInfo = null, bool allowMerge = true, ITransactionBase rootTransaction = null) {
            diagram.ExecuteWithDisabledLiveLayout(transaction => diagram.ExecuteWithSelectionRestore(action, restoreSelectionInfo, allowMerge, transaction), rootTransaction);
        }

        public static void ExecuteWithBeginEndUpdate(this IDiagramControl diagram, System.Action<ITransaction> action, bool allowMerge = true, ITransactionBase rootTransaction = null) {
            ExecuteWithBeginEndInitHelper.Create(diagram, allowMerge, rootTransaction).ExecuteAndCommit(action);
        }

        public static void ExecuteWithDisabledLiveLayoutAndBeginEndUpdate(this IDiagramControl diagram, System.Action<ITransaction> action, bool allowMerge = true, ITransactionBase rootTransaction = null) {
            diagram.ExecuteWithDisabledLiveLayout(transaction => diagram.ExecuteWithBeginEndUpdate(action, allowMerge, transaction), rootTransaction);
        }

        /// <summary>
        /// With no rootTransaction parameter, the begin/end update wrapper starts its own
        /// transaction, and selection restore joins it.
        /// </summary>
        public static void ExecuteWithBeginEndUpdateAndSelectionRestore(this IDiagramControl diagram, System.Action<ITransaction> action, RestoreSelectionInfo restoreSelectionInfo = null, bool allowMerge = true) {
            diagram.ExecuteWithBeginEndUpdate(transaction => diagram.ExecuteWithSelectionRestore(action, restoreSelectionInfo, allowMerge, transaction));
        }

        public static void ExecuteWithDisabledLiveLayoutAndBeginEndUpdateAndSelectionRestore(this IDiagramControl diagram, System.Action<ITransaction> action, RestoreSelectionInfo restoreSelectionInfo = null, bool allowMerge = true) {
            // Three layers deep: live layout off, then begin/end update, then selection restore,
            // each using the transaction of the layer around it.
            diagram.ExecuteWithDisabledLiveLayout(transaction => diagram.ExecuteWithBeginEndUpdate(innerTransaction => diagram.ExecuteWithSelectionRestore(action, restoreSelectionInfo, allowMerge, innerTransaction), rootTransaction: transaction));
        }

        /// <summary>
        /// Refreshes the selection's properties around the action; the helper skips the refresh
        /// when there is no selection model.
        /// </summary>
        public static void ExecuteWithUpdateProperties(this IDiagramControl diagram, Action<ITransaction> action, bool allowMerge = true, ITransactionBase rootTransaction = null) {
            ExecuteWithUpdatePropertiesHelper.Create(diagram, allowMerge, rootTransaction).ExecuteAndCommit(action);
        }

        public static void ExecuteInTransaction(this IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge, Action<ITransaction> action) {
            // invoked inside command: reuse the external transaction
            if(rootTransaction != null) {
                // Inside an existing transaction the action runs directly, without begin/end
                // update or selection restore, and allowMerge is ignored.
                action(rootTransaction);
            }
            // start own transaction
            else diagram.ExecuteWithBeginEndUpdateAndSelectionRestore(action, allowMerge: allowMerge);
        }

        public static void ExecuteInTransactionWithDisabledLiveLayout(this IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge, Action<ITransaction> action) {
            // invoked inside command: wrong
            if(rootTransaction != null) {
                // A non-null rootTransaction is always refused with InvalidOperationException, so
                // callers, ExecuteDoMoveItems included, must call this outside an existing
                // transaction.
                throw new System.InvalidOperationException("ExecuteInTransactionWithDisabledLiveLayout");
            }
            // start own transaction
            else diagram.ExecuteWithDisabledLiveLayoutAndBeginEndUpdateAndSelectionRestore(action, allowMerge: allowMerge);
        }

        public static void ExecuteDoMoveItems(this IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge, ItemMoveInfo[] moveInfos, bool cutOutOfBounds = false) {
            // Moves items with live layout disabled, updates bracketed and selection restored;
            // cutOutOfBounds is handed to MoveHelper unchanged.
            diagram.ExecuteInTransactionWithDisabledLiveLayout(rootTransaction, allowMerge, transaction => MoveHelper.DoMoveItems(diagram, transaction, moveInfos, cutOutOfBounds));
        }
    }
}
