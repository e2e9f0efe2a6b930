/*
 * Sets a data source property on a target model, first snapshotting the data member values of a
 * selected model so that undo can restore both. The snapshot is a flat string array: slot 0 holds
 * the property name, followed by pairs of member name and value. Undo restores the old property
 * value and then writes back each recorded member, while redo only reapplies the new property
 * value.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.XtraCharts.Designer.Native {
    public class SetDataSourceCommand : SetObjectPropertyCommand {
        /// <summary>
        /// Model kept by the latest execute; undo reads the model recorded for its history item.
        /// </summary>
        ChartElementModel selectedModel;
        /// <summary>
        /// Keyed by history item instance, so each undo writes members back to the model recorded
        /// at its own execute, even after later executes have replaced selectedModel.
        /// </summary>
        readonly Dictionary<HistoryItem, ChartElementModel> historyModels = new Dictionary<HistoryItem, ChartElementModel>();

        public SetDataSourceCommand(CommandManager commandManager) : base(commandManager) { }

        public override bool CanExecute(object parameter) {
            return parameter is SetDataSourceCommandParameter;
        }
        public override HistoryItem ExecuteInternal(object parameter) {
            SetDataSourceCommandParameter param = (SetDataSourceCommandParameter)parameter;
            object oldValue = CommandUtils.GetObjectProperty(param.TargetObject as ChartElementModel, param.PropertyName);
            object newValue = param.Value;
            selectedModel = param.SelectedModel;

            List<DataMemberInfo> dataMembersInfo = selectedModel.GetDataMembersInfo();
            // The array has two slots per member plus one. For example, three members give seven
            // entries: property name, then name1, value1, name2, value2, name3, value3.
            string[] AdditionalInfo = new string[dataMembersInfo.Count * 2 + 1];
            AdditionalInfo[0] = param.PropertyName;
            int i = 1;
            foreach (DataMemberInfo member in dataMembersInfo) {
                AdditionalInfo[i++] = member.PropertyName;
                // Error-bar models are read through the error-bar helper, and every other model
                // through the series/chart helper.
                string memberValue = selectedModel is DataSourceBasedErrorBarsModel ?
                    DataMemberCommandHelper.GetErrorBarDataMemberValue((DataSourceBasedErrorBarsModel)selectedModel, member.PropertyName) :
                    DataMemberCommandHelper.GetModelDataMemberValue(selectedModel, member.PropertyName);
                AdditionalInfo[i++] = memberValue;
            }

            // The property is set only after the snapshot, so the recorded member values are those
            // from before the change.
            CommandUtils.SetObjectProperty(param.TargetObject as ChartElementModel, param.PropertyName, newValue);
            HistoryItem historyItem = new HistoryItem(this, oldValue, newValue, AdditionalInfo) { TargetObject = param.TargetObject };
            historyModels[historyItem] = selectedModel;
            return historyItem;
        }
        public override void UndoInternal(HistoryItem historyItem) {
            string[] AdditionalInfo = (string[])historyItem.Parameter;
            CommandUtils.SetObjectProperty(historyItem.TargetObject as ChartElementModel, AdditionalInfo[0], historyItem.OldValue);

            ChartElementModel model;
            // The latest selectedModel is used when no model was recorded for this history item.
            if (!historyModels.TryGetValue(historyItem, out model))
                model = selectedModel;
            List<DataMemberInfo> dataMemberInfoList = model.GetDataMembersInfo();
            foreach (DataMemberInfo member in dataMemberInfoList) {
                // The condition index > 0 excludes a match on slot 0, the property name. The
                // recorded value sits at index + 1, and members missing from the snapshot are left
                // as they are.
                int index = Array.FindIndex(AdditionalInfo, x => x == member.PropertyName);
                if (index > 0) {
                    if (model is DataSourceBasedErrorBarsModel)
                        DataMemberCommandHelper.SetErrorBarDataMember((DataSourceBasedErrorBarsModel)model, member.PropertyName, AdditionalInfo[index + 1]);
                    else
                        DataMemberCommandHelper.SetModelDataMember(model, member.PropertyName, AdditionalInfo[index + 1]);
                }
            }
        }
        public override void RedoInternal(HistoryItem historyItem) {
            string[] AdditionalInfo = (string[])historyItem.Parameter;
            // Redo reapplies only the property; it does not touch data members.
            CommandUtils.SetObjectProperty(historyItem.TargetObject as ChartElementModel, AdditionalInfo[0], historyItem.NewValue);
        }
    }
}
