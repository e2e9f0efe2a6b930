/*
 * Clears a known-date collection as a designer command on ClearCommandBase. The subclass supplies
 * the collection and the single-element add hook.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class ClearKnownDatesCommand : ClearCommandBase<KnownDate> {
        readonly KnownDateCollection knownDateCollection;
        protected override ChartCollectionBase ChartCollection { get { return knownDateCollection; } }
        public ClearKnownDatesCommand(CommandManager commandManager, KnownDateCollection knownDateCollection) : base(commandManager) {
            this.knownDateCollection = knownDateCollection;
        }
        /// <summary>
        /// Appends one known date to the end of the same collection that ChartCollection exposes.
        /// </summary>
        protected override void AddToCollection(KnownDate chartElement) {
            knownDateCollection.Add(chartElement);
        }
    }
}
