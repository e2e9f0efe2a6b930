/*
 * Adds a caller-supplied TimeInterval to the time-interval collection passed at construction, as a
 * designer command on AddCommandBase.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class AddTimeIntervalCommand : AddCommandBase<TimeInterval> {
        readonly TimeIntervalCollection timeIntervalCollection;
        protected override ChartCollectionBase ChartCollection { get { return timeIntervalCollection; } }
        public AddTimeIntervalCommand(CommandManager commandManager, TimeIntervalCollection timeIntervalCollection) : base(commandManager) {
            this.timeIntervalCollection = timeIntervalCollection;
        }
        /// <summary>
        /// Empty override: time intervals receive no generated name.
        /// </summary>
        protected override void GenerateName(TimeInterval chartElement) {
        }
        protected override TimeInterval CreateChartElement(object parameter) {
            // Reuses the parameter object rather than creating one; a null parameter or one that
            // is not a TimeInterval gives null.
            return parameter as TimeInterval;
        }
        protected override void AddToCollection(TimeInterval chartElement) {
            timeIntervalCollection.Add(chartElement);
        }
    }
}
