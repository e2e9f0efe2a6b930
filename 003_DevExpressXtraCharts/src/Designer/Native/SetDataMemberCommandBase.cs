/*
 * Undoable command that changes one named data member on a selected model, with subclasses
 * supplying the read and the write. Execute reads the current value first and then applies the new
 * one. If that throws, it writes the old value back, shows the exception message in a warning box
 * and records no history. On success the history item keeps the old value, the new value and the
 * original parameter, which undo and redo use to reapply either value.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraCharts.Designer.Native {
    public abstract class SetDataMemberCommandBase : ChartCommandBase {
        protected abstract string GetDataMemberOldValue(ChartElementModel selectedModel, string dataMemberName);
        protected abstract void SetDataMember(ChartElementModel selectedModel, string dataMemberName, string value);

        public SetDataMemberCommandBase(CommandManager commandManager) : base(commandManager) { }

        public override HistoryItem ExecuteInternal(object parameter) {
            SetDataMemberCommandParameter param = parameter as SetDataMemberCommandParameter;
            if (param != null) {
                string oldValue = GetDataMemberOldValue(param.SelectedModel, param.DataMemberName);
                try {
                    SetDataMember(param.SelectedModel, param.DataMemberName, param.Value);
                } catch (Exception exception) {
                    // The rollback writes the value read before the attempt. If this write also
                    // throws, the exception propagates out of ExecuteInternal.
                    SetDataMember(param.SelectedModel, param.DataMemberName, oldValue);
                    XtraMessageBox.Show(exception.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }

                // The parameter is stored as the history item's Parameter so that undo and redo
                // know which model and which member name to write.
                HistoryItem item = new HistoryItem(this, oldValue, param.Value, param);
                return item;
            }
            return null;
        }
        public override void UndoInternal(HistoryItem historyItem) {
            SetDataMemberCommandParameter param = historyItem.Parameter as SetDataMemberCommandParameter;
            if (param != null)
                SetDataMember(param.SelectedModel, param.DataMemberName, (string)historyItem.OldValue);
        }
        public override void RedoInternal(HistoryItem historyItem) {
            SetDataMemberCommandParameter param = historyItem.Parameter as SetDataMemberCommandParameter;
            if (param != null)
                SetDataMember(param.SelectedModel, param.DataMemberName, (string)historyItem.NewValue);
        }
    }
}
