/*
 * Handles the secondary Y-axis collection of an XY diagram in the designer, with a localized tree
 * caption that tracks the current count. The add command is bound to the axis collection alone.
 * The delete command is additionally given the chart. InitializeCommandManager creates both
 * commands, so it has to run before AddNewElement or DeleteElement. A delete unwraps a
 * SecondaryAxisYModel to its chart element.
 */
using System.Text;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Designer.Localization;
using DevExpress.XtraEditors;
namespace DevExpress.XtraCharts.Designer {
    [System.ComponentModel.DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SecondaryAxisYCollection")]
    [ModelOf(typeof(SecondaryAxisYCollection))]
    public class SecondaryAxisYCollectionModel : SecondaryAxisCollectionModel {
        AddSecondaryAxisYCommand addCommand;
        DeleteSecondaryAxisYCommand deleteCommand;
        SecondaryAxisYCollection Axes { get { return (SecondaryAxisYCollection)ChartCollection; } }
        /// <summary>
        /// The caption is rebuilt on every read, so with zero axes it ends in " (0)".
        /// </summary>
        protected internal override string ChartTreeText { get { return ChartDesignerLocalizer.GetString(ChartDesignerStringId.Tree_XYDiagramSecondaryAxisYCollection) + " (" + Count + ")"; } }
        
        public SecondaryAxisYModel this[int index] { get { return (SecondaryAxisYModel)base[index]; } }

        protected internal SecondaryAxisYCollectionModel(SecondaryAxisYCollection collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) {
        }

        internal override void InitializeCommandManager(CommandManager commandManager) {
            base.InitializeCommandManager(commandManager);
            addCommand = new AddSecondaryAxisYCommand(commandManager, Axes);
            // Passing Chart to the delete command matches the X-axis model; the add command gets
            // only the collection.
            deleteCommand = new DeleteSecondaryAxisYCommand(commandManager, Axes, Chart);
        }
        
        public override void AddNewElement(object parameter) {
            addCommand.Execute(parameter);
        }
        /// <summary>
        /// Null, or any argument other than a SecondaryAxisYModel, results in no deletion.
        /// </summary>
        public override void DeleteElement(object parameter) {
            SecondaryAxisYModel model = parameter as SecondaryAxisYModel;
            if (model != null)
                deleteCommand.Execute(model.ChartElement);
        }

        public override string ToString() {
            return "Secondary Axes Y (" + Count.ToString() + ")";
        }
    }
}
