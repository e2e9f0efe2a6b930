/*
 * Handles the secondary X-axis collection of an XY diagram in the designer, with a localized tree
 * caption that carries the current count. The add command is bound only to the axis collection.
 * The delete command also receives the chart, unlike the single-collection commands in the other
 * models. Both commands are created in InitializeCommandManager, so it must run before any add or
 * delete.
 */
using System.Text;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Designer.Localization;
using DevExpress.XtraEditors;
namespace DevExpress.XtraCharts.Designer {
    [System.ComponentModel.DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SecondaryAxisXCollection")]
    [ModelOf(typeof(SecondaryAxisXCollection))]
    public class SecondaryAxisXCollectionModel : SecondaryAxisCollectionModel {
        AddSecondaryAxisXCommand addCommand;
        DeleteSecondaryAxisXCommand deleteCommand;
        SecondaryAxisXCollection Axes { get { return (SecondaryAxisXCollection)ChartCollection; } }
        /// <summary>
        /// With two secondary X axes, the caption is the localized name followed by " (2)".
        /// </summary>
        protected internal override string ChartTreeText { get { return ChartDesignerLocalizer.GetString(ChartDesignerStringId.Tree_XYDiagramSecondaryAxisXCollection) + " (" + Count + ")"; } }
        
        public SecondaryAxisXModel this[int index] { get { return (SecondaryAxisXModel)base[index]; } }

        protected internal SecondaryAxisXCollectionModel(SecondaryAxisXCollection collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) {
        }

        internal override void InitializeCommandManager(CommandManager commandManager) {
            base.InitializeCommandManager(commandManager);
            addCommand = new AddSecondaryAxisXCommand(commandManager, Axes);
            // Chart comes from the base model and is passed only to the delete command.
            deleteCommand = new DeleteSecondaryAxisXCommand(commandManager, Axes, Chart);
        }
        
        public override void AddNewElement(object parameter) {
            addCommand.Execute(parameter);
        }
        /// <summary>
        /// Only a SecondaryAxisXModel triggers a delete, and the command receives the axis it
        /// wraps. Other arguments are ignored.
        /// </summary>
        public override void DeleteElement(object parameter) {
            SecondaryAxisXModel model = parameter as SecondaryAxisXModel;
            if (model != null)
                deleteCommand.Execute(model.ChartElement);
        }

        public override string ToString() {
            return "Secondary Axes X (" + Count.ToString() + ")";
        }
    }
}
