/*
 * Adds a newly constructed Legend to the legend collection passed at construction, as a designer
 * command on AddCommandBase.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class AddLegendCommand : AddCommandBase<Legend> {
        readonly LegendCollection legends;
        protected override ChartCollectionBase ChartCollection { get { return legends; } }
        public AddLegendCommand(CommandManager commandManager, LegendCollection legends) : base(commandManager) {
            this.legends = legends;
        }
        /// <summary>
        /// The parameter is ignored; every call creates a fresh default Legend.
        /// </summary>
        protected override Legend CreateChartElement(object parameter) {
            return new Legend();
        }
        protected override void AddToCollection(Legend chartElement) {
            legends.Add(chartElement);
        }
    }
}
