/*
 * Property-set parameter extended with the selected model whose data members SetDataSourceCommand
 * snapshots and restores. The target object and the selected model are passed separately, so they
 * can differ.
 */
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer.Native {
    public class SetDataSourceCommandParameter : SetPropertyCommandParameter {
        readonly ChartElementModel selectedModel;
        public ChartElementModel SelectedModel { get { return selectedModel; } }
        
        public SetDataSourceCommandParameter(object targetObject, string propertyName, object value, ChartElementModel selectedModel) : base(targetObject, propertyName, value) {
            this.selectedModel = selectedModel;
        }
    }
}
