/*
 * Wraps a chart's known-date collection for the designer, building on the plain collection base
 * rather than the named one. Add, delete and clear requests go through three commands that share
 * the wrapped collection. All three are created in InitializeCommandManager, which must run first.
 * Clearing runs the base clear before the clear command.
 */
using DevExpress.XtraCharts.Designer.Native;
namespace DevExpress.XtraCharts.Designer {
    [System.ComponentModel.DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.KnownDateCollection")]
    [ModelOf(typeof(KnownDateCollection))]
    public class KnownDateCollectionModel : ChartCollectionBaseModel {
        AddKnownDateCommand addCommand;
        DeleteKnownDateCommand deleteCommand;
        ClearKnownDatesCommand clearCommand;
        KnownDateCollection KnownDates { get { return (KnownDateCollection)ChartCollection; } }
        
        public KnownDateModel this[int index] { get { return (KnownDateModel)base[index]; } }

        protected internal KnownDateCollectionModel(KnownDateCollection collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) {
        }

        /// <summary>
        /// This is the only setup point for the commands; without it each Execute call below would
        /// hit a null field.
        /// </summary>
        internal override void InitializeCommandManager(CommandManager commandManager) {
            base.InitializeCommandManager(commandManager);
            addCommand = new AddKnownDateCommand(commandManager, KnownDates);
            deleteCommand = new DeleteKnownDateCommand(commandManager, KnownDates);
            clearCommand = new ClearKnownDatesCommand(commandManager, KnownDates);
        }

        public override void AddNewElement(object parameter) {
            addCommand.Execute(parameter);
        }
        public override void DeleteElement(object parameter) {
            deleteCommand.Execute(parameter);
        }
        /// <summary>
        /// The base clear runs before the clear command. The command takes null as its parameter
        /// because it acts on the whole collection it was built with.
        /// </summary>
        public override void ClearElements() {
            base.ClearElements();
            clearCommand.Execute(null);
        }
    }
}
