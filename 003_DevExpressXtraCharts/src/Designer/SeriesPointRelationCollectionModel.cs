/*
 * Wraps a series point's relation collection for the designer on top of the plain collection base.
 * Add and delete requests go to two commands bound to that collection. InitializeCommandManager is
 * the only place they are created, so it must come first. Both requests forward the caller's
 * argument unchanged.
 */
using DevExpress.XtraCharts.Designer.Native;
namespace DevExpress.XtraCharts.Designer {
    [System.ComponentModel.DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SeriesPointRelationCollection")]
    [ModelOf(typeof(SeriesPointRelationCollection))]
    public class SeriesPointRelationCollectionModel : ChartCollectionBaseModel {
        AddRelationCommand addCommand;
        DeleteRelationCommand deleteCommand;
        SeriesPointRelationCollection Relations { get { return (SeriesPointRelationCollection)ChartCollection; } }
        
        public RelationModel this[int index] { get { return (RelationModel)base[index]; } }

        protected internal SeriesPointRelationCollectionModel(SeriesPointRelationCollection collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) {
        }

        /// <summary>
        /// Runs the base setup, then binds both relation commands to the same collection.
        /// </summary>
        internal override void InitializeCommandManager(CommandManager commandManager) {
            base.InitializeCommandManager(commandManager);
            addCommand = new AddRelationCommand(commandManager, Relations);
            deleteCommand = new DeleteRelationCommand(commandManager, Relations);
        }

        public override void AddNewElement(object parameter) {
            addCommand.Execute(parameter);
        }
        /// <summary>
        /// The argument reaches the delete command as it is, without being unwrapped from a model
        /// type.
        /// </summary>
        public override void DeleteElement(object parameter) {
            deleteCommand.Execute(parameter);
        }
    }
}
