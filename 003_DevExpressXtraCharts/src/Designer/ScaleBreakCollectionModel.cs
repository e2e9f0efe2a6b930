/*
 * Shows an axis's scale break collection in the designer. It gives the collection a localized tree
 * caption with a live count, a "ScaleBreak" image key and its own tree element. Add and delete
 * requests go to commands created in InitializeCommandManager, which must run before either one is
 * used. Adding forwards the caller's argument untouched. Deleting requires a ScaleBreakModel and
 * passes its wrapped chart element to the command.
 */
using System.Text;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Designer.Localization;
using DevExpress.XtraEditors;
namespace DevExpress.XtraCharts.Designer {
    [System.ComponentModel.DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScaleBreakCollection")]
    [ModelOf(typeof(ScaleBreakCollection))]
    public class ScaleBreakCollectionModel : ChartElementNamedCollectionModel {
        AddScaleBreakCommand addCommand;
        DeleteScaleBreakCommand deleteCommand;
        /// <summary>
        /// Because the constructor only accepts a ScaleBreakCollection, this cast of
        /// ChartCollection holds.
        /// </summary>
        ScaleBreakCollection ScaleBreaks { get { return (ScaleBreakCollection)ChartCollection; } }
        protected internal override string ChartTreeText {
            // With one scale break, the caption reads the localized name followed by " (1)".
            get { return ChartDesignerLocalizer.GetString(ChartDesignerStringId.Tree_ScaleBreakCollection) + " (" + Count + ")"; }
        }
        protected internal override string ChartTreeImageKey { get { return "ScaleBreak"; } }
        
        public ScaleBreakModel this[int index] { get { return (ScaleBreakModel)base[index]; } }

        protected internal ScaleBreakCollectionModel(ScaleBreakCollection collection, CustomModelProvider customModelProvider)
            : base(collection, customModelProvider) {
        }
        
        internal override void InitializeCommandManager(CommandManager commandManager) {
            base.InitializeCommandManager(commandManager);
            addCommand = new AddScaleBreakCommand(commandManager, ScaleBreaks);
            deleteCommand = new DeleteScaleBreakCommand(commandManager, ScaleBreaks);
        }

        internal override ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
            // The parent collection argument is not used; the tree element is built from this
            // model alone.
            return new ChartTreeScaleBreakCollectionElement(this);
        }
        public override string ToString() {
            return "Scale Breaks (" + Count.ToString() + ")";
        }
        public override void AddNewElement(object parameter) {
            addCommand.Execute(parameter);
        }
        /// <summary>
        /// Any argument that is not a ScaleBreakModel, null included, leaves the collection
        /// unchanged.
        /// </summary>
        public override void DeleteElement(object parameter) {
            ScaleBreakModel model = parameter as ScaleBreakModel;
            if (model != null)
                deleteCommand.Execute(model.ChartElement);
        }
    }
}
