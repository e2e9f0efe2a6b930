/*
 * Delete command for constant lines: it names the collection for the generic base and supplies an
 * insert that places a constant line at a given index in that same collection.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class DeleteConstantLineCommand : DeleteCommandBase<ConstantLine> {
        readonly ConstantLineCollection constantLineCollection;
        protected override ChartCollectionBase ChartCollection { get { return constantLineCollection; } }
        public DeleteConstantLineCommand(CommandManager commandManager, ConstantLineCollection constantLineCollection) : base(commandManager) {
            this.constantLineCollection = constantLineCollection;
        }
        protected override void InsertIntoCollection(int index, ConstantLine chartElement) {
            constantLineCollection.Insert(index, chartElement);
        }
    }
}
