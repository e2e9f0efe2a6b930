/*
 * Undoable clear of a chart collection. Execute copies the items in order into an array stored as
 * OldValue and then clears the collection. Undo adds them back in that order, and redo clears
 * again.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public abstract partial class ClearCommandBase<T> : ChartCommandBase where T : class {
		protected abstract ChartCollectionBase ChartCollection { get; }
		protected ClearCommandBase(CommandManager commandManager) : base(commandManager) {
		}
		protected virtual void AddToCollection(T chartElement) {
			ChartCollection.Add(chartElement);
		}
		public override bool CanExecute(object parameter) {
			// An empty or missing collection cannot be cleared.
			return ChartCollection != null && ChartCollection.Count > 0;
		}
		public override HistoryItem ExecuteInternal(object parameter) {
			// The snapshot must be taken before Clear. For example, items A, B and C are added
			// back as A, B, C on undo.
			T[] items = new T[ChartCollection.Count];
			for (int i = 0; i < items.Length; i++)
				items[i] = (T)ChartCollection[i];
			ChartCollection.Clear();
			return new HistoryItem(this, items, null, parameter);
		}
		public override void UndoInternal(HistoryItem historyItem) {
			foreach (T chartElement in (T[])historyItem.OldValue)
				AddToCollection(chartElement);
		}
		public override void RedoInternal(HistoryItem historyItem) {
			ChartCollection.Clear();
		}
	}
}
