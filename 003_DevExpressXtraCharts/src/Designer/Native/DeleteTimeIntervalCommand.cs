/*
 * Deletes a time interval as a designer command on DeleteCommandBase. The subclass supplies the
 * collection and a positional insert hook.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class DeleteTimeIntervalCommand : DeleteCommandBase<TimeInterval> {
        /// <summary>
        /// The field, type and constructor parameter share one name; `this.` distinguishes the
        /// field.
        /// </summary>
        readonly TimeIntervalCollection TimeIntervalCollection;
        protected override ChartCollectionBase ChartCollection { get { return this.TimeIntervalCollection; } }
        public DeleteTimeIntervalCommand(CommandManager commandManager, TimeIntervalCollection TimeIntervalCollection) : base(commandManager) {
            this.TimeIntervalCollection = TimeIntervalCollection;
        }
        /// <summary>
        /// Inserts at the given index, so the interval lands at a chosen position rather than the
        /// end.
        /// </summary>
        protected override void InsertIntoCollection(int index, TimeInterval chartElement) {
            this.TimeIntervalCollection.Insert(index, chartElement);
        }
    }
}
