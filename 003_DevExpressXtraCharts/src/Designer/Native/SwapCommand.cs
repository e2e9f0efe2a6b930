/*
 * Undoable command that swaps two elements of any chart collection by index and keeps those
 * indices so undo and redo can repeat or reverse the swap.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public class SwapCommand : ChartCommandBase {
		readonly ChartCollectionBase collection;

		public SwapCommand(CommandManager commandManager, ChartCollectionBase collection) : base(commandManager) {
			this.collection = collection;
		}
		public override bool CanExecute(object parameter) {
			return true;
		}
		public override HistoryItem ExecuteInternal(object parameter) {
			SwapCommandParameter swapParam = parameter as SwapCommandParameter;
			// Any other parameter type, including null, does nothing and records no history.
			if(swapParam != null) {
				collection.Swap(swapParam.OldIndex, swapParam.NewIndex);
				// Only the parameter is stored; undo passes its indices in reverse order, and redo
				// passes them in the original order.
				return new HistoryItem(this, null, null, swapParam);
			}
			return null;
		}
		public override void UndoInternal(HistoryItem historyItem) {
			SwapCommandParameter swapParam = (SwapCommandParameter)historyItem.Parameter;
			collection.Swap(swapParam.NewIndex, swapParam.OldIndex);
		}
		public override void RedoInternal(HistoryItem historyItem) {
			SwapCommandParameter swapParam = (SwapCommandParameter)historyItem.Parameter;
			collection.Swap(swapParam.OldIndex, swapParam.NewIndex);
		}
	}
}
