/*
 * Add command for constant lines: it gives the generic base the target collection, creates a new
 * default constant line without using the parameter, and appends it to that collection with Add.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class AddConstantLineCommand : AddCommandBase<ConstantLine> {
        readonly ConstantLineCollection constantLineCollection;
        protected override ChartCollectionBase ChartCollection { get { return constantLineCollection; } }
        public AddConstantLineCommand(CommandManager commandManager, ConstantLineCollection constantLineCollection) : base(commandManager) {
            this.constantLineCollection = constantLineCollection;
        }
        protected override ConstantLine CreateChartElement(object parameter) {
            return new ConstantLine();
        }
        protected override void AddToCollection(ConstantLine chartElement) {
            constantLineCollection.Add(chartElement);
        }
    }
}
