/*
 * Designer model for a chart DataContainer, exposing its data member, data source, series data
 * member and series template. The series template model is created once in the constructor and
 * follows this model through command-manager setup and Update. Setting DataSource runs a
 * SetDataSourceCommand, which exists only after InitializeCommandManager has run, so that call
 * must come before any DataSource assignment.
 */
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.Charts.Model;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(DataContainer))]
    public class DataContainerModel : ChartElementModel {
        /// <summary>
        /// Readonly and never null after construction, so InitializeCommandManager and Update call
        /// it without checks.
        /// </summary>
        private readonly SeriesBaseModel seriesTemplate;
        private SetDataSourceCommand setDataSourceCommand;

        private DataContainer DataContainer { get { return (DataContainer)ChartElement; } }

        public string DataMember { get { return DataContainer.DataMember; } }
        /// <summary>
        /// The getter returns ActualDataSource rather than a stored value, so the value read back
        /// may differ from the one assigned.
        /// </summary>
        public object DataSource { get { return DataContainer.ActualDataSource; } set { SetDataSource(value); } }
        public string SeriesDataMember { get { return DataContainer.SeriesDataMember; } set { SetProperty("SeriesDataMember", value); } }
        public SeriesBaseModel SeriesTemplate { get { return seriesTemplate; } }

        protected internal DataContainerModel(DataContainer dataContainer, CustomModelProvider customModelProvider)
            : base(dataContainer, customModelProvider) {
            seriesTemplate = CreateModelItem<SeriesBaseModel>(dataContainer.SeriesTemplate);
        }
        void SetDataSource(object value) {
            // The command gets this model, the property name, the new value and Parent; with
            // setDataSourceCommand still null this call throws.
            setDataSourceCommand.Execute(new SetDataSourceCommandParameter(this, "DataSource", value, Parent));
        }
        internal override void InitializeCommandManager(CommandManager commandManager) {
            base.InitializeCommandManager(commandManager);
            // The template shares this model's command manager so its own edits go through the
            // same manager.
            seriesTemplate.InitializeCommandManager(commandManager);
            setDataSourceCommand = new SetDataSourceCommand(commandManager);
        }
        internal override void Update() {
            // Parent is set on every Update, before the template updates itself.
            seriesTemplate.Parent = this;
            seriesTemplate.Update();
            base.Update();
        }
    }
}
