/*
 * Sets one named property on a chart element model as an undoable step. Execute reads the current
 * value, writes the new one through CommandUtils and returns a HistoryItem. That item holds the
 * old value, the new value, the property name as its parameter and the model as its target. Undo
 * and redo write back one of the two values and then call Update on the model.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class SetObjectPropertyCommand : ChartCommandBase {
		public SetObjectPropertyCommand(CommandManager commandManager) : base(commandManager) {
		}
		public override bool CanExecute(object parameter) {
			SetPropertyCommandParameter param = parameter as SetPropertyCommandParameter;
			// Accepts only a SetPropertyCommandParameter whose target is a model, which keeps the
			// casts in ExecuteInternal valid.
			return param != null && param.TargetObject is ChartElementModel;
		}
		public override HistoryItem ExecuteInternal(object parameter) {
			SetPropertyCommandParameter param = (SetPropertyCommandParameter)parameter;
			ChartElementModel model = (ChartElementModel)param.TargetObject;
			object oldValue = CommandUtils.GetObjectProperty(model, param.PropertyName);
			CommandUtils.SetObjectProperty(model, param.PropertyName, param.Value);
			return new HistoryItem(this, oldValue, param.Value, param.PropertyName) { TargetObject = model };
		}
		public override void UndoInternal(HistoryItem historyItem) {
			SetValue(historyItem, historyItem.OldValue);
		}
		public override void RedoInternal(HistoryItem historyItem) {
			SetValue(historyItem, historyItem.NewValue);
		}
		void SetValue(HistoryItem historyItem, object value) {
			ChartElementModel model = (ChartElementModel)historyItem.TargetObject;
			CommandUtils.SetObjectProperty(model, (string)historyItem.Parameter, value);
			model.Update();
		}
	}
}
