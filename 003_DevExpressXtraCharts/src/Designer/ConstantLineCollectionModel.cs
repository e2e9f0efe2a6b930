/*
 * Presents a chart's constant line collection in the designer. It supplies a localized tree
 * caption with a live count, an image key and a dedicated tree element. Add and delete requests
 * are routed to commands built against the same collection. The commands exist only after
 * InitializeCommandManager has run, so that call has to come before any add or delete. A delete
 * works on the chart element inside a ConstantLineModel, not on the model itself.
 */
using System.Text;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Designer.Localization;
using DevExpress.XtraEditors;
namespace DevExpress.XtraCharts.Designer {
    [System.ComponentModel.DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ConstantLineCollection")]
    [ModelOf(typeof(ConstantLineCollection))]
    public class ConstantLineCollectionModel : ChartElementNamedCollectionModel {
        AddConstantLineCommand addCommand;
        DeleteConstantLineCommand deleteCommand;
        /// <summary>
        /// The constructor only receives a ConstantLineCollection, so this downcast of
        /// ChartCollection holds.
        /// </summary>
        ConstantLineCollection Constants { get { return (ConstantLineCollection)ChartCollection; } }
        protected internal override string ChartTreeText {
            // With four constant lines, the caption is the localized collection name plus " (4)",
            // and it is recomputed on every read.
            get { return ChartDesignerLocalizer.GetString(ChartDesignerStringId.Tree_ConstantLineCollection) + " (" + Count + ")"; }
        }
        protected internal override string ChartTreeImageKey { get { return "ConstantLine"; } }
        
        public ConstantLineModel this[int index] { get { return (ConstantLineModel)base[index]; } }

        protected internal ConstantLineCollectionModel(ConstantLineCollection collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) {
        }
        
        internal override void InitializeCommandManager(CommandManager commandManager) {
            base.InitializeCommandManager(commandManager);
            addCommand = new AddConstantLineCommand(commandManager, Constants);
            // Both commands keep a reference to the same wrapped collection, which is the one this
            // model displays.
            deleteCommand = new DeleteConstantLineCommand(commandManager, Constants);
        }

        internal override ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
            return new ChartTreeConstantLineCollectionElement(this);
        }
        public override string ToString() {
            return "Constant Lines (" + Count.ToString() + ")";
        }
        public override void AddNewElement(object parameter) {
            addCommand.Execute(parameter);
        }
        /// <summary>
        /// The delete command is given model.ChartElement, the underlying constant line. A null
        /// argument, or an argument of another type, deletes nothing.
        /// </summary>
        public override void DeleteElement(object parameter) {
            ConstantLineModel model = parameter as ConstantLineModel;
            if(model != null)
                deleteCommand.Execute(model.ChartElement);
        }
    }
}
