/*
 * Changes whether one axis shows in a given pane as an undoable step, working on the axis's
 * VisibilityInPanes dictionary keyed by pane. Execute records the pane's prior entry and stores
 * the new flag, and the pane travels to undo and redo as the history item's parameter.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using System.Collections;
	public partial class SetVisibilityInPanesCommand : ChartCommandBase {
		readonly Axis2D axis;
		public SetVisibilityInPanesCommand(CommandManager commandManager, Axis2D axis) : base(commandManager) {
			this.axis = axis;
		}
		IDictionary Visibility { get { return axis.VisibilityInPanes; } }
		public override bool CanExecute(object parameter) {
			return parameter is SetVisibilityInPanesParameter;
		}
		public override HistoryItem ExecuteInternal(object parameter) {
			SetVisibilityInPanesParameter param = (SetVisibilityInPanesParameter)parameter;
			object oldValue = Visibility[param.Pane];
			Visibility[param.Pane] = param.Visible;
			return new HistoryItem(this, oldValue, param.Visible, param.Pane);
		}
		public override void UndoInternal(HistoryItem historyItem) {
			// A null old value is undone by removing the pane's key rather than by storing null.
			if (historyItem.OldValue == null)
				Visibility.Remove(historyItem.Parameter);
			else
				Visibility[historyItem.Parameter] = historyItem.OldValue;
		}
		public override void RedoInternal(HistoryItem historyItem) {
			Visibility[historyItem.Parameter] = historyItem.NewValue;
		}
	}
}
