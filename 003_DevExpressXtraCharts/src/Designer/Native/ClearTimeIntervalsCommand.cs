/*
 * Clears a time-interval collection as a designer command on ClearCommandBase. The subclass
 * supplies the collection and the add hook.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class ClearTimeIntervalsCommand : ClearCommandBase<TimeInterval> {
        /// <summary>
        /// The field has the same name as its type, so `this.` marks the member access.
        /// </summary>
        readonly TimeIntervalCollection TimeIntervalCollection;
        protected override ChartCollectionBase ChartCollection { get { return this.TimeIntervalCollection; } }
        /// <summary>
        /// Despite its name, the parameter is the TimeIntervalCollection to clear.
        /// </summary>
        public ClearTimeIntervalsCommand(CommandManager commandManager, TimeIntervalCollection knownDateCollection) : base(commandManager) {
            this.TimeIntervalCollection = knownDateCollection;
        }
        protected override void AddToCollection(TimeInterval chartElement) {
            this.TimeIntervalCollection.Add(chartElement);
        }
    }
}
