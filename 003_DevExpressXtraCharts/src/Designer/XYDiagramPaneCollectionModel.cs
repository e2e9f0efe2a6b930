/*
 * Presents the additional panes of an XY diagram in the designer. It supplies a localized tree
 * caption with a live count, a "Pane" image key and a dedicated tree element. Add and delete
 * requests are routed to commands, and the delete command also gets the chart.
 * InitializeCommandManager must run first, since it is the only place the commands are created.
 * Deleting requires an XYDiagramPaneModel and removes the pane it wraps.
 */
using System.Text;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Designer.Localization;
namespace DevExpress.XtraCharts.Designer {
    [System.ComponentModel.DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.XYDiagramPaneCollection")]
    [ModelOf(typeof(XYDiagramPaneCollection))]
    public class XYDiagramPaneCollectionModel : ChartElementNamedCollectionModel {
        AddPaneCommand addCommand;
        DeletePaneCommand deleteCommand;
        XYDiagramPaneCollection Panes { get { return (XYDiagramPaneCollection)ChartCollection; } }
        protected internal override string ChartTreeText {
            // With two additional panes, the caption is the localized name followed by " (2)".
            get { return ChartDesignerLocalizer.GetString(ChartDesignerStringId.Tree_AdditionalPaneCollection) + " (" + Count + ")"; }
        }
        protected internal override string ChartTreeImageKey { get { return "Pane"; } }
        
        public XYDiagramPaneModel this[int index] { get { return (XYDiagramPaneModel)base[index]; } }

        protected internal XYDiagramPaneCollectionModel(XYDiagramPaneCollection collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) {
        }

        internal override void InitializeCommandManager(CommandManager commandManager) {
            base.InitializeCommandManager(commandManager);
            addCommand = new AddPaneCommand(commandManager, Panes);
            // The chart is handed only to the pane delete command; the add command needs just the
            // collection.
            deleteCommand = new DeletePaneCommand(commandManager, Panes, Chart);
        }

        internal override ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
            return new ChartTreePaneCollectionElement(this);
        }
        public override string ToString() {
            // Fixed English text, so three panes give "Additional Panes (3)" whatever the designer
            // language.
            return "Additional Panes (" + Count.ToString() + ")";
        }

        public override void AddNewElement(object parameter) {
            addCommand.Execute(parameter);
        }
        /// <summary>
        /// Any argument that is not an XYDiagramPaneModel, null included, leaves the panes
        /// unchanged.
        /// </summary>
        public override void DeleteElement(object parameter) {
            XYDiagramPaneModel model = parameter as XYDiagramPaneModel;
            if (model != null)
                deleteCommand.Execute(model.ChartElement);
        }
    }
}
