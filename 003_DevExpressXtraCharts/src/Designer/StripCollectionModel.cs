/*
 * Exposes an axis's strip collection in the designer. It provides a localized tree caption with a
 * live count, a "Strip" image key and a dedicated tree element. Add and delete go through commands
 * bound to the strip collection. Those commands are created only in InitializeCommandManager, so
 * it must run first. Deleting needs a StripModel, whose wrapped chart element is what the command
 * removes.
 */
using System.Text;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Designer.Localization;
using DevExpress.XtraEditors;
namespace DevExpress.XtraCharts.Designer {
    [System.ComponentModel.DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.StripCollection")]
    [ModelOf(typeof(StripCollection))]
    public class StripCollectionModel : ChartElementNamedCollectionModel {
        AddStripCommand addCommand;
        DeleteStripCommand deleteCommand;
        /// <summary>
        /// The constructor only accepts a StripCollection, so this downcast of ChartCollection
        /// holds.
        /// </summary>
        StripCollection Strips { get { return (StripCollection)ChartCollection; } }
        protected internal override string ChartTreeText {
            // With five strips, the node reads the localized collection name followed by " (5)".
            get { return ChartDesignerLocalizer.GetString(ChartDesignerStringId.Tree_StripCollection) + " (" + Count + ")"; }
        }
        protected internal override string ChartTreeImageKey { get { return "Strip"; } }
        
        public StripModel this[int index] { get { return (StripModel)base[index]; } }

        protected internal StripCollectionModel(StripCollection collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) {
        }

        internal override void InitializeCommandManager(CommandManager commandManager) {
            base.InitializeCommandManager(commandManager);
            addCommand = new AddStripCommand(commandManager, Strips);
            deleteCommand = new DeleteStripCommand(commandManager, Strips);
        }

        internal override ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
            return new ChartTreeStripCollectionElement(this);
        }
        public override void AddNewElement(object parameter) {
            addCommand.Execute(parameter);
        }
        /// <summary>
        /// Null, or any argument that is not a StripModel, makes this call a no-op.
        /// </summary>
        public override void DeleteElement(object parameter) {
            StripModel model = parameter as StripModel;
            if (model != null)
                deleteCommand.Execute(model.ChartElement);
        }
        public override string ToString() {
            // Unlike ChartTreeText this text is not localized: three strips give "Strips (3)".
            return "Strips (" + Count.ToString() + ")";
        }
    }
}
