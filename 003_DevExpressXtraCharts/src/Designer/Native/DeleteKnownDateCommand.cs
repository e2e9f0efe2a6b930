/*
 * Deletes a known date as a designer command on DeleteCommandBase. The subclass supplies the
 * collection and a positional insert.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class DeleteKnownDateCommand : DeleteCommandBase<KnownDate> {
        readonly KnownDateCollection knownDateCollection;
        protected override ChartCollectionBase ChartCollection { get { return knownDateCollection; } }
        public DeleteKnownDateCommand(CommandManager commandManager, KnownDateCollection knownDateCollection) : base(commandManager) {
            this.knownDateCollection = knownDateCollection;
        }
        /// <summary>
        /// Places the date at the given index, so it can return to a specific position rather than
        /// the end.
        /// </summary>
        protected override void InsertIntoCollection(int index, KnownDate chartElement) {
            knownDateCollection.Insert(index, chartElement);
        }
    }
}
