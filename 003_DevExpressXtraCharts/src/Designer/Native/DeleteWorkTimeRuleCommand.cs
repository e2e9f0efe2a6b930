/*
 * Deletes a work time rule as a designer command on DeleteCommandBase. The subclass supplies the
 * collection and a positional insert hook.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class DeleteWorkTimeRuleCommand : DeleteCommandBase<WorkTimeRule> {
        readonly WorkTimeRuleCollection workTimeRuleCollection;
        protected override ChartCollectionBase ChartCollection { get { return workTimeRuleCollection; } }
        public DeleteWorkTimeRuleCommand(CommandManager commandManager, WorkTimeRuleCollection workTimeRuleCollection) : base(commandManager) {
            this.workTimeRuleCollection = workTimeRuleCollection;
        }
        /// <summary>
        /// Inserts at the given index, e.g. index 1 places the rule second and shifts later rules
        /// up.
        /// </summary>
        protected override void InsertIntoCollection(int index, WorkTimeRule chartElement) {
            workTimeRuleCollection.Insert(index, chartElement);
        }
    }
}
