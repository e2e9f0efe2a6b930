/*
 * Delete command for scale breaks: it names the collection for the generic base and supplies an
 * insert that places a scale break at a given index in that collection.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class DeleteScaleBreakCommand : DeleteCommandBase<ScaleBreak> {
        readonly ScaleBreakCollection scaleBreakCollection;
        protected override ChartCollectionBase ChartCollection { get { return scaleBreakCollection; } }
        public DeleteScaleBreakCommand(CommandManager commandManager, ScaleBreakCollection scaleBreakCollection) : base(commandManager) {
            this.scaleBreakCollection = scaleBreakCollection;
        }
        protected override void InsertIntoCollection(int index, ScaleBreak chartElement) {
            scaleBreakCollection.Insert(index, chartElement);
        }
    }
}
