/*
 * Lets the designer add and remove custom axis labels through commands bound to the wrapped label
 * collection. It has no tree caption or image override of its own. InitializeCommandManager
 * creates the two commands, so it must precede any add or delete. Unlike the sibling models,
 * DeleteElement hands its argument to the command as it was received.
 */
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraEditors;
namespace DevExpress.XtraCharts.Designer {
    [System.ComponentModel.DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CustomAxisLabelCollection")]
    [ModelOf(typeof(CustomAxisLabelCollection))]
    public class CustomAxisLabelCollectionModel : ChartElementNamedCollectionModel {
        AddCustomAxisLabelCommand addCommand;
        DeleteCustomAxisLabelCommand deleteCommand;
        CustomAxisLabelCollection Labels { get { return (CustomAxisLabelCollection)ChartCollection; } }
        
        public CustomAxisLabelModel this[int index] { get { return (CustomAxisLabelModel)base[index]; } }

        protected internal CustomAxisLabelCollectionModel(CustomAxisLabelCollection collection, CustomModelProvider customModelProvider)
            : base(collection, customModelProvider) {
        }
        
        /// <summary>
        /// Calls the base setup first, then builds the label commands around the same collection.
        /// </summary>
        internal override void InitializeCommandManager(CommandManager commandManager) {
            base.InitializeCommandManager(commandManager);
            addCommand = new AddCustomAxisLabelCommand(commandManager, Labels);
            deleteCommand = new DeleteCustomAxisLabelCommand(commandManager, Labels);
        }
        
        public override void AddNewElement(object parameter) {
            addCommand.Execute(parameter);
        }
        /// <summary>
        /// The argument is not unwrapped from a model type here; the command receives exactly what
        /// the caller passed.
        /// </summary>
        public override void DeleteElement(object parameter) {
            deleteCommand.Execute(parameter);
        }
    }
}
