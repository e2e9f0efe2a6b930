/*
 * Records undoable steps on its own stack, which can be rolled back, cleared, or passed to another
 * transaction's Commit. TransactionExtensions.Execute fills a fresh Transaction through a callback
 * and commits it in one call. AddMergeToken records an identity step that carries only a token.
 */
namespace DevExpress.Utils {
	using DevExpress.Diagram.Core;
	using System;

	public sealed class Transaction : UndoManagerBase, ITransaction, ITransactionBase {
		void ITransaction.Execute<TRedoState, TUndoState>(TRedoState redoState, Func<TRedoState, TUndoState> redo, Func<TUndoState, TRedoState> undo, Func<TUndoState, TUndoState, TUndoState> merge) {
			var action = CreateRedoAction(redoState, redo, undo, merge);
			TryMergePushAction(action.Redo());
		}
		public void Rollback() {
			// Calls UndoCore until IsEmpty reports true; on an empty transaction the loop does
			// nothing.
			while(!IsEmpty())
				UndoCore();
		}
		public void Clear() {
			ClearUndoActions();
		}
	}

	public static class TransactionExtensions {
		public static bool Execute(this ITransactionBase transaction, Action<ITransaction> action, bool allowMerge = true) {
			Transaction t = new Transaction();
			action(t);
			return transaction.Commit(t, allowMerge);
		}
	}

	public static class MergeTokenActions {
		public static void AddMergeToken<T>(this ITransaction transaction, T token) {
			// Redo and undo return the state unchanged, so the step alters nothing and only
			// carries the token.
			transaction.Execute<TokenMergeAction<T>, TokenMergeAction<T>>(new TokenMergeAction<T>(token), x => x, x => x, (x, y) => {
				// The token comparison uses object.Equals, so two null tokens count as equal.
				// Differing tokens make the merge return null instead of a merged state.
				if(!object.Equals(x.Token, y.Token))
					return null;
				return x;
			});
		}
	}
}
