/*
 * Runs an action inside two nested transactions. The constructor lets beforeExecute record into an
 * outer wrapping transaction, then opens an inner one for the action. On commit the inner one is
 * folded into the wrapping one, and afterExecute runs only when that fold succeeds. The wrapping
 * transaction then goes to the root, which defaults to the diagram's undo manager.
 */
namespace DevExpress.Utils {
    using System;
    using DevExpress.Diagram.Core;
    using DevExpress.Diagram.Core.Native;

    public sealed class WrappedExecuteHelper {
        readonly ITransactionBase rootTransaction;
        readonly Transaction wrappingTransaction, transaction;
        readonly Action<ITransaction> afterExecute;
        readonly bool allowMerge;

        public ITransaction Transaction { get { return transaction; } }

        public WrappedExecuteHelper(IDiagramControl diagram, Action<ITransaction> beforeExecute, Action<ITransaction> afterExecute, bool allowMerge, ITransactionBase rootTransaction) {
            this.rootTransaction = rootTransaction ?? diagram.UndoManagerCore();
            this.allowMerge = allowMerge;
            this.afterExecute = afterExecute;
            this.wrappingTransaction = new Transaction();
            beforeExecute(wrappingTransaction);
            transaction = new Transaction();
        }

        public void ExecuteAndCommit(Action<ITransaction> action) {
            try {
                action(Transaction);
            } catch {
                // A throwing action rolls back both transactions and rethrows, so nothing from
                // this helper reaches the root.
                Rollback();
                throw;
            }
            Commit();
        }

        public void Commit() {
            if(wrappingTransaction.Commit(transaction, true))
                afterExecute(wrappingTransaction);
            else
                wrappingTransaction.Rollback();
            // Reached even when the fold failed, in which case the wrapping transaction has just
            // been rolled back.
            rootTransaction.Commit(wrappingTransaction, allowMerge);
        }

        public void Rollback() {
            transaction.Rollback();
            wrappingTransaction.Rollback();
        }
    }
}
