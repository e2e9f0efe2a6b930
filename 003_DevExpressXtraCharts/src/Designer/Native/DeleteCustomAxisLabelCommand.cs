/*
 * Delete command for custom axis labels: it names the label collection for the generic base, and
 * its insert step goes through the collection's non-generic IList interface to put a label at the
 * given index.
 */
using System.Collections;

namespace DevExpress.XtraCharts.Designer.Native {
    public class DeleteCustomAxisLabelCommand : DeleteCommandBase<CustomAxisLabel> {
        readonly CustomAxisLabelCollection customAxisLabelCollection;
        protected override ChartCollectionBase ChartCollection { get { return customAxisLabelCollection; } }
        public DeleteCustomAxisLabelCommand(CommandManager commandManager, CustomAxisLabelCollection scaleBreakCollection) : base(commandManager) {
            this.customAxisLabelCollection = scaleBreakCollection;
        }
        protected override void InsertIntoCollection(int index, CustomAxisLabel chartElement) {
            ((IList)customAxisLabelCollection).Insert(index, chartElement);
        }
    }
}
