/*
 * Wraps a chart's annotation repository for the chart designer: it shows the collection as a tree
 * node with a live item count and turns add and delete requests into commands bound to that
 * repository. InitializeCommandManager must run before AddNewElement or DeleteElement, because it
 * is the only place the two command fields are set. Until then both fields are null. AddNewElement
 * passes its argument through unchanged. DeleteElement first unwraps an AnnotationModel to its
 * underlying chart element.
 */
using System.Text;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Designer.Localization;
namespace DevExpress.XtraCharts.Designer {
    [System.ComponentModel.DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AnnotationRepository")]
    [ModelOf(typeof(AnnotationRepository))]
    public class AnnotationRepositoryModel : ChartElementNamedCollectionModel {
        AddAnnotationCommand addCommand;
        DeleteAnnotationCommand deleteCommand;
        /// <summary>
        /// The constructor only accepts an AnnotationRepository, so this cast of the base's untyped
        /// collection holds.
        /// </summary>
        AnnotationRepository Annotations { get { return (AnnotationRepository)ChartCollection; } }
        protected internal override string ChartTreeText {
            // The count is appended live, so with three annotations the node reads the localized
            // caption followed by " (3)".
            get { return ChartDesignerLocalizer.GetString(ChartDesignerStringId.Tree_AnnotationCollection) + " (" + Count + ")"; }
        }
        protected internal override string ChartTreeImageKey { get { return "Annotation"; } }

        public AnnotationModel this[int index] { get { return (AnnotationModel)base[index]; } }

        protected internal AnnotationRepositoryModel(AnnotationRepository collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) {
        }
        
        internal override void InitializeCommandManager(CommandManager commandManager) {
            base.InitializeCommandManager(commandManager);
            addCommand = new AddAnnotationCommand(commandManager, Annotations);
            deleteCommand = new DeleteAnnotationCommand(commandManager, Annotations);
        }
        internal override ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
            return new ChartTreeAnnotationCollectionElement(this);
        }
        public override string ToString() {
            // This fixed English text stays separate from the localized ChartTreeText, so with two
            // items it returns "Annotations (2)".
            return "Annotations (" + Count.ToString() + ")";
        }
        public override void AddNewElement(object parameter) {
            addCommand.Execute(parameter);
        }
        /// <summary>
        /// Anything that is not an AnnotationModel, null included, falls through the check and
        /// deletes nothing.
        /// </summary>
        public override void DeleteElement(object parameter) {
            AnnotationModel model = parameter as AnnotationModel;
            if (model != null) 
                deleteCommand.Execute(model.ChartElement);
        }
    }
}
