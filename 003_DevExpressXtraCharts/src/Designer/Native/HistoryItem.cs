/*
 * Records one undoable change: the command that made it, the values before and after, and a
 * parameter whose meaning that command decides. Undo and Redo hand the item back to its command,
 * which reads these stored values to restore or reapply state.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class HistoryItem : IHistoryItem {
		readonly ChartCommandBase command;
		readonly object oldValue;
		readonly object newValue;
		readonly object parameter;
		public ChartCommandBase Command { get { return command; } }
		public object OldValue { get { return oldValue; } }
		public object NewValue { get { return newValue; } }
		public object Parameter { get { return parameter; } }
		public object TargetObject { get; set; }
		/// <summary>
		/// Selection follows whatever TargetObject holds at call time, and is null if it was never
		/// set.
		/// </summary>
		public object ObjectToSelect { get { return TargetObject; } }
		public HistoryItem(ChartCommandBase command, object oldValue, object newValue, object parameter) {
			this.command = command;
			this.oldValue = oldValue;
			this.newValue = newValue;
			this.parameter = parameter;
		}
		public void Undo() {
			command.Undo(this);
		}
		public void Redo() {
			command.Redo(this);
		}
		public void Dispose() {
		}
	}
}
