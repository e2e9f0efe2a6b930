/*
 * Deletes a custom legend item as a designer command on DeleteCommandBase. The subclass supplies
 * the collection and a positional insert hook.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class DeleteCustomLegendItemCommand : DeleteCommandBase<CustomLegendItem> {
        readonly CustomLegendItemCollection customLegendItemCollection;
        protected override ChartCollectionBase ChartCollection { get { return customLegendItemCollection; } }
        public DeleteCustomLegendItemCommand(CommandManager commandManager, CustomLegendItemCollection customLegendItemCollection) : base(commandManager) {
            this.customLegendItemCollection = customLegendItemCollection;
        }
        /// <summary>
        /// Inserts at a given position instead of appending: index 0 puts the item first and shifts
        /// the later items up.
        /// </summary>
        protected override void InsertIntoCollection(int index, CustomLegendItem chartElement) {
            customLegendItemCollection.Insert(index, chartElement);
        }
    }
}
