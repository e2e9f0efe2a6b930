/*
 * Holds the data member name, the new value and the model it applies to. It is passed to the
 * data-member commands and kept as the history item parameter for undo and redo.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class SetDataMemberCommandParameter {
        readonly string dataMemberName;
        readonly string value;
        readonly ChartElementModel selectedModel;

        /// <summary>
        /// The name must be one that DataMemberCommandHelper recognises; otherwise reads give empty
        /// and writes do nothing.
        /// </summary>
        public string DataMemberName { get { return dataMemberName; } }
        public string Value { get { return value; } }
        public ChartElementModel SelectedModel { get { return selectedModel; } }

        public SetDataMemberCommandParameter(string dataMemberName, string value, ChartElementModel selectedModel) {
            this.dataMemberName = dataMemberName;
            this.value = value;
            this.selectedModel = selectedModel;
        }
    }
}
