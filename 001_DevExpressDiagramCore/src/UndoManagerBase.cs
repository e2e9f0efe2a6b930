/*
 * Records edits as undo actions, each of which reverses itself into a redo action and back again,
 * so undoing and redoing move one action at a time between the undo list and the redo stack. Typed
 * state actions carry a state plus undo, redo and merge functions. Composite actions group several
 * actions and run them as one. Each new action clears the redo stack and may merge into the
 * current top. Commit moves all of a transaction's actions over as one composite, and every change
 * to either stack raises Changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The undo engine: a stack of undo actions, a stack of redo actions, merging of consecutive actions and
	/// commits of whole transactions as one action.
	/// </summary>
	public abstract class UndoManagerBase : ITransactionBase {
		/// <summary>
		/// Undo returns the RedoAction that reapplies the change, and Redo returns the matching
		/// UndoAction. TryMerge returns null to refuse a merge, which is the default.
		/// </summary>
		protected abstract class UndoAction {
			public abstract RedoAction Undo();
			public virtual UndoAction TryMerge(UndoAction next) { return null; }
		}
		protected abstract class RedoAction {
			public abstract UndoAction Redo();
		}
		/// <summary>
		/// state is the undo state: undo(state) restores the earlier state and returns what redo
		/// needs, and redo of that returns the next undo state.
		/// </summary>
		sealed class StateUndoAction<TRedoState, TUndoState> : UndoAction where TRedoState : class where TUndoState : class {
			readonly TUndoState state;
			readonly Func<TRedoState, TUndoState> redo;
			readonly Func<TUndoState, TRedoState> undo;
			readonly Func<TUndoState, TUndoState, TUndoState> merge;
			public StateUndoAction(TUndoState state, Func<TRedoState, TUndoState> redo, Func<TUndoState, TRedoState> undo, Func<TUndoState, TUndoState, TUndoState> merge) {
				this.state = state;
				this.redo = redo;
				this.undo = undo;
				this.merge = merge;
			}
			public override RedoAction Undo() {
				return new StateRedoAction<TRedoState, TUndoState>(undo(state), redo, undo, merge);
			}
			/// <summary>
			/// merge(older, newer) returns one state covering both, or null to keep them separate.
			/// A null merge function never merges.
			/// </summary>
			public override UndoAction TryMerge(UndoAction next) {
				var other = next as StateUndoAction<TRedoState, TUndoState>;
				if(merge == null || other == null)
					return null;
				TUndoState merged = merge(state, other.state);
				return merged == null ? null : new StateUndoAction<TRedoState, TUndoState>(merged, redo, undo, merge);
			}
		}
		protected sealed class StateRedoAction<TRedoState, TUndoState> : RedoAction where TRedoState : class where TUndoState : class {
			readonly TRedoState state;
			readonly Func<TRedoState, TUndoState> redo;
			readonly Func<TUndoState, TRedoState> undo;
			readonly Func<TUndoState, TUndoState, TUndoState> merge;
			public StateRedoAction(TRedoState state, Func<TRedoState, TUndoState> redo, Func<TUndoState, TRedoState> undo, Func<TUndoState, TUndoState, TUndoState> merge) {
				this.state = state;
				this.redo = redo;
				this.undo = undo;
				this.merge = merge;
			}
			public override UndoAction Redo() {
				return new StateUndoAction<TRedoState, TUndoState>(redo(state), redo, undo, merge);
			}
		}
		sealed class CompositeUndoAction : UndoAction {
			readonly UndoAction[] actions;
			public CompositeUndoAction(UndoAction[] actions) {
				this.actions = actions;
			}
			public override RedoAction Undo() {
				// Undoes the parts last to first, then reverses the redo actions back into their
				// original order. For [A,B,C], undo runs C, B, A and yields [rA,rB,rC], which Redo
				// then replays as A, B, C. ToArray forces every undo call to run inside this call.
				return new CompositeRedoAction(actions.Reverse().Select(x => x.Undo()).Reverse().ToArray());
			}
			public override UndoAction TryMerge(UndoAction next) {
				var other = next as CompositeUndoAction;
				if(other == null || actions.Length == 0 || other.actions.Length == 0)
					return null;
				// Only the first parts merge. For example, [A1,B] followed by [A2,C], where A1 and
				// A2 merge into A12, gives [A12,B,C]. If the heads refuse, or either side is
				// empty, nothing merges.
				UndoAction mergedHead = actions[0].TryMerge(other.actions[0]);
				if(mergedHead == null)
					return null;
				return new CompositeUndoAction(new[] { mergedHead }.Concat(actions.Skip(1)).Concat(other.actions.Skip(1)).ToArray());
			}
		}
		sealed class CompositeRedoAction : RedoAction {
			readonly RedoAction[] actions;
			public CompositeRedoAction(RedoAction[] actions) {
				this.actions = actions;
			}
			public override UndoAction Redo() {
				return new CompositeUndoAction(actions.Select(x => x.Redo()).ToArray());
			}
		}
		/// <summary>
		/// A List rather than a Stack, so the top entry can be replaced in place when a merge
		/// succeeds.
		/// </summary>
		readonly List<UndoAction> undoStack = new List<UndoAction>();
		readonly Stack<RedoAction> redoStack = new Stack<RedoAction>();

		public event EventHandler Changed;
		protected RedoAction CreateRedoAction<TRedoState, TUndoState>(TRedoState redoState, Func<TRedoState, TUndoState> redo, Func<TUndoState, TRedoState> undo, Func<TUndoState, TUndoState, TUndoState> merge)
			where TRedoState : class
			where TUndoState : class {
			// Starts a pair on its redo side: calling Redo on the result runs redo and yields the
			// matching undo action.
			return new StateRedoAction<TRedoState, TUndoState>(redoState, redo, undo, merge);
		}
		protected void TryMergePushAction(UndoAction action) {
			// Any new action discards the redo history, even when it merges into the top entry.
			redoStack.Clear();
			UndoAction merged = undoStack.Count > 0 ? undoStack[undoStack.Count - 1].TryMerge(action) : null;
			if(merged != null)
				undoStack[undoStack.Count - 1] = merged;
			else
				undoStack.Add(action);
			RaiseChanged();
		}
		protected void PushAction(UndoAction action) {
			redoStack.Clear();
			undoStack.Add(action);
			RaiseChanged();
		}
		/// <summary>
		/// Only the undo list counts, so pending redo actions do not make the manager non-empty.
		/// </summary>
		public bool IsEmpty() {
			return undoStack.Count == 0;
		}
		public bool CanUndo { get { return undoStack.Count > 0; } }
		public bool CanRedo { get { return redoStack.Count > 0; } }
		protected void UndoCore() {
			// The caller must check CanUndo first, because an empty list makes this index -1 and
			// throw.
			UndoAction action = undoStack[undoStack.Count - 1];
			undoStack.RemoveAt(undoStack.Count - 1);
			redoStack.Push(action.Undo());
			RaiseChanged();
		}
		protected void RedoCore() {
			// The caller must check CanRedo first, because Pop throws on an empty stack.
			undoStack.Add(redoStack.Pop().Redo());
			RaiseChanged();
		}
		protected void ClearUndoActions() {
			undoStack.Clear();
			redoStack.Clear();
			RaiseChanged();
		}
		UndoAction[] TakeActions() {
			// Empties both stacks of the instance it is called on and returns its undo actions
			// oldest first.
			UndoAction[] actions = undoStack.ToArray();
			undoStack.Clear();
			redoStack.Clear();
			return actions;
		}
		/// <summary>
		/// Moves the actions of the transaction here as one action; with allowMerge it joins the last action when
		/// their first steps merge (the merge tokens are equal).
		/// </summary>
		public bool Commit(Transaction transaction, bool allowMerge = true) {
			UndoAction[] actions = transaction.TakeActions();
			// An empty transaction adds nothing, raises no Changed event and returns false.
			if(actions.Length == 0)
				return false;
			// All of the transaction's actions become one entry, so a single Undo reverts them
			// together.
			var action = new CompositeUndoAction(actions);
			if(allowMerge)
				TryMergePushAction(action);
			else
				PushAction(action);
			return true;
		}
		void RaiseChanged() {
			if(Changed != null)
				Changed(this, EventArgs.Empty);
		}
	}
	/// <summary>
	/// The diagram's undo stack.
	/// </summary>
	public class UndoManager : UndoManagerBase {
		/// <summary>
		/// Does nothing when there is nothing to undo, unlike UndoCore.
		/// </summary>
		public void Undo() {
			if(CanUndo)
				UndoCore();
		}
		public void Redo() {
			if(CanRedo)
				RedoCore();
		}
		public void Clear() {
			ClearUndoActions();
		}
	}
	public sealed class TokenMergeAction<T> {
		public TokenMergeAction(T token) {
			Token = token;
		}
		public T Token { get; private set; }
	}
}
