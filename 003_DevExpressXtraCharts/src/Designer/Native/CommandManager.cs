/*
 * Undo and redo history made of grouped HistoryItems. Each undo entry is a list: either a single
 * item, or every item added between an outermost BeginTransaction and its matching
 * CommitTransaction. Undo replays a group in reverse order and moves it to the redo stack; redo
 * replays it forward and moves it back.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using System;
	using System.Collections.Generic;
	public partial class CommandManager {
		readonly Stack<List<HistoryItem>> undoStack = new Stack<List<HistoryItem>>();
		readonly Stack<List<HistoryItem>> redoStack = new Stack<List<HistoryItem>>();
		List<HistoryItem> transaction;
		int transactionLevel;
		public bool CanUndo { get { return undoStack.Count > 0; } }
		public bool CanRedo { get { return redoStack.Count > 0; } }
		public event EventHandler HistoryChanged;
		public void BeginTransaction() {
			// Nested calls only raise the level. The list is created by the outermost call.
			if (transactionLevel++ == 0)
				transaction = new List<HistoryItem>();
		}
		public void CommitTransaction() {
			// A commit without a begin is ignored. For example, begin, begin, commit leaves the
			// level at 1 and pushes nothing.
			if (transactionLevel == 0 || --transactionLevel > 0)
				return;
			List<HistoryItem> items = transaction;
			transaction = null;
			// An empty transaction leaves the history and both stacks untouched.
			if (items.Count > 0)
				PushUndo(items);
		}
		public void AddHistoryItem(HistoryItem item) {
			if (item == null)
				return;
			if (transaction != null)
				transaction.Add(item);
			else
				PushUndo(new List<HistoryItem> { item });
		}
		void PushUndo(List<HistoryItem> items) {
			undoStack.Push(items);
			// Any new entry discards the whole redo history.
			redoStack.Clear();
			RaiseHistoryChanged();
		}
		public void Undo() {
			if (!CanUndo)
				return;
			List<HistoryItem> items = undoStack.Pop();
			for (int i = items.Count - 1; i >= 0; i--)
				items[i].Undo();
			redoStack.Push(items);
			RaiseHistoryChanged();
		}
		public void Redo() {
			if (!CanRedo)
				return;
			List<HistoryItem> items = redoStack.Pop();
			foreach (HistoryItem item in items)
				item.Redo();
			undoStack.Push(items);
			RaiseHistoryChanged();
		}
		void RaiseHistoryChanged() {
			if (HistoryChanged != null)
				HistoryChanged(this, EventArgs.Empty);
		}
	}
}
