/*
 * Template for undoable delete commands. It records the element's index and an optional property
 * cache, then removes the element. Undo inserts the element back at that index and passes the
 * cache to RestoreCollectionProperties, and redo removes it again.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public abstract partial class DeleteCommandBase<T> : ChartCommandBase where T : class {
		protected abstract ChartCollectionBase ChartCollection { get; }
		protected DeleteCommandBase(CommandManager commandManager) : base(commandManager) {
		}
		protected virtual void InsertIntoCollection(int index, T chartElement) {
			ChartCollection.Insert(index, chartElement);
		}
		protected virtual object CreateCollectionPropertiesCache(T chartElement) {
			return null;
		}
		protected virtual void RestoreCollectionProperties(T chartElement, object properties) {
		}
		public override bool CanExecute(object parameter) {
			// Only an element of type T that is currently in the collection can be deleted.
			return parameter is T && ChartCollection != null && ChartCollection.IndexOf(parameter) >= 0;
		}
		public override HistoryItem ExecuteInternal(object parameter) {
			T chartElement = (T)parameter;
			int index = ChartCollection.IndexOf(chartElement);
			object cache = CreateCollectionPropertiesCache(chartElement);
			ChartCollection.Remove(chartElement);
			// HistoryItem fields are reused here: OldValue holds the element, NewValue holds the
			// cache, and Parameter holds the original index. For example, deleting the third item
			// stores 2.
			return new HistoryItem(this, chartElement, cache, index);
		}
		public override void UndoInternal(HistoryItem historyItem) {
			T chartElement = (T)historyItem.OldValue;
			InsertIntoCollection((int)historyItem.Parameter, chartElement);
			RestoreCollectionProperties(chartElement, historyItem.NewValue);
		}
		public override void RedoInternal(HistoryItem historyItem) {
			ChartCollection.Remove(historyItem.OldValue);
		}
	}
}
