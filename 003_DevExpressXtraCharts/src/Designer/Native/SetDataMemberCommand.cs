/*
 * Series and chart variant of SetDataMemberCommandBase. It reads and writes data members through
 * DataMemberCommandHelper's model methods and accepts only selections that are series models or
 * chart models.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class SetDataMemberCommand : SetDataMemberCommandBase {
        public SetDataMemberCommand(CommandManager commandManager) : base(commandManager) {
        }

        protected override string GetDataMemberOldValue(ChartElementModel selectedModel, string dataMemberName) {
            return DataMemberCommandHelper.GetModelDataMemberValue(selectedModel, dataMemberName);
        }
        protected override void SetDataMember(ChartElementModel selectedModel, string dataMemberName, string value) {
            DataMemberCommandHelper.SetModelDataMember(selectedModel, dataMemberName, value);
        }
        public override bool CanExecute(object parameter) {
            SetDataMemberCommandParameter param = parameter as SetDataMemberCommandParameter;
            // These two types match the helper's resolution rules: a series model is used
            // directly, and a ChartModel falls back to its series template.
            return param != null && (param.SelectedModel is SeriesBaseModel || param.SelectedModel is ChartModel);
        }
    }
}
