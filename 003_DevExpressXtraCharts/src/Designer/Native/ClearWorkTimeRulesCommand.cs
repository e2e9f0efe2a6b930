/*
 * Clears a work-time-rule collection as a designer command on ClearCommandBase. The subclass
 * supplies the collection and the add hook.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class ClearWorkTimeRulesCommand : ClearCommandBase<WorkTimeRule> {
        readonly WorkTimeRuleCollection workTimeRuleCollection;
        protected override ChartCollectionBase ChartCollection { get { return workTimeRuleCollection; } }
        /// <summary>
        /// Despite its name, the parameter is the WorkTimeRuleCollection to clear.
        /// </summary>
        public ClearWorkTimeRulesCommand(CommandManager commandManager, WorkTimeRuleCollection knownDateCollection) : base(commandManager) {
            this.workTimeRuleCollection = knownDateCollection;
        }
        /// <summary>
        /// Appends one rule to the end of the same collection that ChartCollection exposes.
        /// </summary>
        protected override void AddToCollection(WorkTimeRule chartElement) {
            workTimeRuleCollection.Add(chartElement);
        }
    }
}
