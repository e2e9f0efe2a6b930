/*
 * Error-bar variant of SetDataMemberCommandBase. It routes reads and writes to the negative and
 * positive error data members through DataMemberCommandHelper.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class SetDataSourceBasedErrorBarsDataMemberCommand : SetDataMemberCommandBase {
        public SetDataSourceBasedErrorBarsDataMemberCommand(CommandManager commandManager) : base(commandManager) {
        }

        protected override string GetDataMemberOldValue(ChartElementModel selectedModel, string dataMemberName) {
            // The cast throws InvalidCastException for any other model type. CanExecute admits
            // only DataSourceBasedErrorBarsModel selections, so it guards execution.
            return DataMemberCommandHelper.GetErrorBarDataMemberValue((DataSourceBasedErrorBarsModel)selectedModel, dataMemberName);
        }
        protected override void SetDataMember(ChartElementModel selectedModel, string dataMemberName, string value) {
            DataMemberCommandHelper.SetErrorBarDataMember((DataSourceBasedErrorBarsModel)selectedModel, dataMemberName, value);
        }
        public override bool CanExecute(object parameter) {
            SetDataMemberCommandParameter param = parameter as SetDataMemberCommandParameter;
            return param != null && param.SelectedModel is DataSourceBasedErrorBarsModel;
        }
    }
}
