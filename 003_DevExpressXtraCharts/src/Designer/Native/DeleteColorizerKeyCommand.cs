/*
 * Removes one key from a colorizer key collection as an undoable command. Execute records the
 * removed key and the index it held, undo reinserts it at that index, and redo removes it again by
 * value.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class DeleteColorizerKeyCommand : ChartCommandBase {
        readonly KeyCollection collection;

        public DeleteColorizerKeyCommand(KeyCollection collection, CommandManager commandManager) : base(commandManager) {
            this.collection = collection;
        }
        public override bool CanExecute(object parameter) {
            return true;
        }
        public override HistoryItem ExecuteInternal(object parameter) {
            if (parameter != null) {
                // The index is taken before removal so that undo can reinsert the key at its
                // original position. It travels to undo as the history item's Parameter.
                int key = collection.IndexOf(parameter);
                collection.Remove(parameter);
                return new HistoryItem(this, parameter, null, key);
            }
            // A null parameter removes nothing and records no history.
            return null;
        }
        public override void UndoInternal(HistoryItem historyItem) {
            int key = (int)historyItem.Parameter;
            collection.Insert(key, historyItem.OldValue);
        }
        public override void RedoInternal(HistoryItem historyItem) {
            collection.Remove(historyItem.OldValue);
        }
    }
}
