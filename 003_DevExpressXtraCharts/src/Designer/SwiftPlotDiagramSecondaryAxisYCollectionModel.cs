/*
 * Handles a swift plot diagram's secondary Y-axis collection in the designer, with a localized
 * tree caption that shows the current count. Its add command is bound to the axis collection. Its
 * delete command also receives the chart. Both are created in InitializeCommandManager, which must
 * run before any add or delete. DeleteElement unwraps a SwiftPlotDiagramSecondaryAxisYModel to the
 * axis it wraps.
 */
using System.Text;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Designer.Localization;
using DevExpress.XtraEditors;
namespace DevExpress.XtraCharts.Designer {
    [System.ComponentModel.DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisYCollection")]
    [ModelOf(typeof(SwiftPlotDiagramSecondaryAxisYCollection))]
    public class SwiftPlotDiagramSecondaryAxisYCollectionModel : SecondaryAxisCollectionModel {
        AddSwiftPlotSecondaryAxisYCommand addCommand;
        DeleteSwiftPlotSecondaryAxisYCommand deleteCommand;
        /// <summary>
        /// Because the constructor only accepts a SwiftPlotDiagramSecondaryAxisYCollection, this
        /// cast of ChartCollection holds.
        /// </summary>
        SwiftPlotDiagramSecondaryAxisYCollection Axes { get { return (SwiftPlotDiagramSecondaryAxisYCollection)ChartCollection; } }
        /// <summary>
        /// The localized caption differs from the XY diagram's Y-axis caption, and the count is
        /// appended, e.g. " (2)".
        /// </summary>
        protected internal override string ChartTreeText { get { return ChartDesignerLocalizer.GetString(ChartDesignerStringId.Tree_SwiftPlotSecondaryAxisYCollection) + " (" + Count + ")"; } }
        
        public SwiftPlotDiagramSecondaryAxisYModel this[int index] { get { return (SwiftPlotDiagramSecondaryAxisYModel)base[index]; } }

        protected internal SwiftPlotDiagramSecondaryAxisYCollectionModel(SwiftPlotDiagramSecondaryAxisYCollection collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) {
        }

        internal override void InitializeCommandManager(CommandManager commandManager) {
            base.InitializeCommandManager(commandManager);
            addCommand = new AddSwiftPlotSecondaryAxisYCommand(commandManager, Axes);
            // As with the XY diagram axis commands, only deletion is given the chart.
            deleteCommand = new DeleteSwiftPlotSecondaryAxisYCommand(commandManager, Axes, Chart);
        }

        public override void AddNewElement(object parameter) {
            addCommand.Execute(parameter);
        }
        /// <summary>
        /// Other argument types, null included, delete nothing.
        /// </summary>
        public override void DeleteElement(object parameter) {
            SwiftPlotDiagramSecondaryAxisYModel model = parameter as SwiftPlotDiagramSecondaryAxisYModel;
            if (model != null)
                deleteCommand.Execute(model.ChartElement);
        }
        public override string ToString() {
            // This returns the same fixed text as the XY diagram's secondary Y-axis model, for
            // example "Secondary Axes Y (1)".
            return "Secondary Axes Y (" + Count.ToString() + ")";
        }
    }
}
