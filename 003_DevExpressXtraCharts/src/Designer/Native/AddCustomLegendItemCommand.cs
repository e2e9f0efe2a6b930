/*
 * Adds a newly constructed custom legend item to the collection passed at construction, as a
 * designer command on AddCommandBase.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class AddCustomLegendItemCommand : AddCommandBase<CustomLegendItem> {
        readonly CustomLegendItemCollection customLegendItemCollection;
        /// <summary>
        /// Exposes the same collection that AddToCollection appends to.
        /// </summary>
        protected override ChartCollectionBase ChartCollection { get { return customLegendItemCollection; } }
        public AddCustomLegendItemCommand(CommandManager commandManager, CustomLegendItemCollection customLegendItemCollection) : base(commandManager) {
            this.customLegendItemCollection = customLegendItemCollection;
        }
        /// <summary>
        /// The parameter is ignored; each execution builds a default CustomLegendItem.
        /// </summary>
        protected override CustomLegendItem CreateChartElement(object parameter) {
            return new CustomLegendItem();
        }
        protected override void AddToCollection(CustomLegendItem chartElement) {
            customLegendItemCollection.Add(chartElement);
        }
    }
}
