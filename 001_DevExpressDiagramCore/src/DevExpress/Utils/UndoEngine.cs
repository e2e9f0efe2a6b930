/*
 * Two transaction contracts: one that can commit another transaction, and one that runs reversible
 * steps or rolls back.
 */
using System;

namespace DevExpress.Utils {
	public interface ITransactionBase  {
		bool Commit(Transaction transaction, bool allowMerge = true);
	}
	public interface ITransaction : ITransactionBase {
		/// <summary>
		/// redo turns the redo state into an undo state and undo turns it back; merge, null by
		/// default, combines two undo states.
		/// </summary>
		void Execute<TRedoState, TUndoState>(TRedoState redoState, Func<TRedoState, TUndoState> redo, Func<TUndoState, TRedoState> undo, Func<TUndoState, TUndoState, TUndoState> merge = null)
			where TRedoState : class
			where TUndoState : class;
		void Rollback();
	}
}
