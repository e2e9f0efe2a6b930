/*
 * Designer command that adds a new strip to a given strip collection, giving the generic
 * add-command base the target collection plus the steps for creating and inserting the strip.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class AddStripCommand : AddCommandBase<Strip> {
        readonly StripCollection stripCollection;
        protected override ChartCollectionBase ChartCollection { get { return stripCollection; } }

        public AddStripCommand(CommandManager commandManager, StripCollection stripCollection)
            : base(commandManager) {
            this.stripCollection = stripCollection;
        }

        /// <summary>
        /// The parameter is ignored, so every call yields a fresh strip with default settings.
        /// </summary>
        protected override Strip CreateChartElement(object parameter) {
            return new Strip();
        }

        protected override void AddToCollection(Strip chartElement) {
            stripCollection.Add(chartElement);
        }
    }
}
