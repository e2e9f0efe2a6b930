/*
 * Changes one entry of a ValueDataMemberCollection by index, with undo support. The parameter
 * pairs the new data member with its index. ExecuteInternal swaps the entry in and records the old
 * value, new value and index in a HistoryItem, and UndoInternal and RedoInternal write the old or
 * new value back at that stored index.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class SetValueDataMemberParameter {
        readonly string dataMember;
        readonly int valueIndex;

        public string DataMember { get { return dataMember; } }
        public int ValueIndex { get { return valueIndex; } }

        public SetValueDataMemberParameter(string dataMember, int valueIndex) {
            this.dataMember = dataMember;
            this.valueIndex = valueIndex;
        }
    }

    public class SetValueDataMemberCommand : ChartCommandBase {
        readonly ValueDataMemberCollection valueDataMembers;

        public SetValueDataMemberCommand(CommandManager commandManager, ValueDataMemberCollection valueDataMembers) : base(commandManager) {
            this.valueDataMembers = valueDataMembers;
        }
        public override bool CanExecute(object parameter) {
            return true;
        }
        public override HistoryItem ExecuteInternal(object parameter) {
            // Any other parameter type changes nothing and yields a null history item.
            SetValueDataMemberParameter valueDataMemberParameter = parameter as SetValueDataMemberParameter;
            if (valueDataMemberParameter != null) {
                int valueIndex = valueDataMemberParameter.ValueIndex;
                string oldValue = valueDataMembers[valueIndex];
                string newValue = valueDataMemberParameter.DataMember;
                valueDataMembers[valueIndex] = newValue;
                // Example: index 1 changes from "A" to "B", so undo writes "A" back to slot 1 and
                // redo writes "B"; the index travels as Parameter and is cast back to int.
                return new HistoryItem(this, oldValue, newValue, valueIndex);
            }
            return null;
        }
        public override void UndoInternal(HistoryItem historyItem) {
            int valueIndex = (int)historyItem.Parameter;
            valueDataMembers[valueIndex] = (string)historyItem.OldValue;
        }
        public override void RedoInternal(HistoryItem historyItem) {
            int valueIndex = (int)historyItem.Parameter;
            valueDataMembers[valueIndex] = (string)historyItem.NewValue;
        }
    }
}
