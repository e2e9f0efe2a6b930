/*
 * Base for undoable commands that replace an array of values on a single series point; each
 * subclass decides what Values reads and writes. Execute keeps the previous array and installs the
 * given one, and undo or redo reassigns whichever array the HistoryItem stored.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public abstract partial class SetPointValuesCommandBase<T> : ChartCommandBase {
		readonly SeriesPoint seriesPoint;
		protected SeriesPoint SeriesPoint { get { return seriesPoint; } }
		protected abstract T[] Values { get; set; }
		protected SetPointValuesCommandBase(CommandManager commandManager, SeriesPoint seriesPoint) : base(commandManager) {
			this.seriesPoint = seriesPoint;
		}
		public override bool CanExecute(object parameter) {
			return parameter is T[];
		}
		public override HistoryItem ExecuteInternal(object parameter) {
			T[] oldValues = Values;
			Values = (T[])parameter;
			// Recording the point as the target makes it the item's ObjectToSelect.
			return new HistoryItem(this, oldValues, parameter, null) { TargetObject = seriesPoint };
		}
		public override void UndoInternal(HistoryItem historyItem) {
			Values = (T[])historyItem.OldValue;
		}
		public override void RedoInternal(HistoryItem historyItem) {
			Values = (T[])historyItem.NewValue;
		}
	}
}
