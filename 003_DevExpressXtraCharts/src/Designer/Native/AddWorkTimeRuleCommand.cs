/*
 * Adds a caller-supplied WorkTimeRule to the rule collection passed at construction, as a designer
 * command on AddCommandBase.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class AddWorkTimeRuleCommand : AddCommandBase<WorkTimeRule> {
        readonly WorkTimeRuleCollection workTimeRuleCollection;
        protected override ChartCollectionBase ChartCollection { get { return workTimeRuleCollection; } }
        public AddWorkTimeRuleCommand(CommandManager commandManager, WorkTimeRuleCollection workTimeRuleCollection) : base(commandManager) {
            this.workTimeRuleCollection = workTimeRuleCollection;
        }
        /// <summary>
        /// Empty override: work time rules receive no generated name.
        /// </summary>
        protected override void GenerateName(WorkTimeRule chartElement) {
        }
        protected override WorkTimeRule CreateChartElement(object parameter) {
            // Reuses the parameter object rather than creating one; a null parameter or one that
            // is not a WorkTimeRule gives null.
            return parameter as WorkTimeRule;
        }
        protected override void AddToCollection(WorkTimeRule chartElement) {
            workTimeRuleCollection.Add(chartElement);
        }
    }
}
