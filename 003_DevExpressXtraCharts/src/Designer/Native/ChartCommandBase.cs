/*
 * Defines the execute, undo and redo contract for designer commands and keeps the CommandManager
 * that holds their history. Execute checks CanExecute, runs ExecuteInternal and passes the
 * returned HistoryItem to the manager. Undo and Redo only forward a history item to the subclass
 * handlers. Each of the four Can... flags is false unless a subclass overrides it.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public abstract class ChartCommandBase {
        readonly CommandManager commandManager;
        protected internal virtual bool CanDisposeOldValue { get { return false; } }
        protected internal virtual bool CanDisposeNewValue { get { return false; } }
        protected internal virtual bool CanUpdatePointsGridData { get { return false; } }
        protected internal virtual bool CanUpdatePointsGridView { get { return false; } }
        public abstract bool CanExecute(object parameter);
        public abstract HistoryItem ExecuteInternal(object parameter);
        public abstract void UndoInternal(HistoryItem historyItem);
        public abstract void RedoInternal(HistoryItem historyItem);
        internal CommandManager CommandManager { get { return commandManager; } }
        public ChartCommandBase(CommandManager commandManager) {
            this.commandManager = commandManager;
        }
        /// <summary>
        /// When CanExecute is false, nothing runs and nothing reaches the history. Otherwise the
        /// item from ExecuteInternal goes to AddHistoryItem unchanged.
        /// </summary>
        public void Execute(object parameter) {
            if(CanExecute(parameter)) {
                HistoryItem item = ExecuteInternal(parameter);
                commandManager.AddHistoryItem(item);
            }
        }
        /// <summary>
        /// Undo and Redo skip CanExecute and act on the given history item directly.
        /// </summary>
        public void Undo(HistoryItem historyItem) {
            UndoInternal(historyItem);
        }
        public void Redo(HistoryItem historyItem) {
            RedoInternal(historyItem);
        }
    }
}
