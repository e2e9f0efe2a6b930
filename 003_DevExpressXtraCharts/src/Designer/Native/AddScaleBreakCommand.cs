/*
 * Add command for scale breaks: it gives the generic base the target collection, creates a new
 * default scale break without using the parameter, and appends it with Add.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class AddScaleBreakCommand : AddCommandBase<ScaleBreak> {
        readonly ScaleBreakCollection scaleBreakCollection;
        protected override ChartCollectionBase ChartCollection { get { return scaleBreakCollection; } }
        public AddScaleBreakCommand(CommandManager commandManager, ScaleBreakCollection scaleBreakCollection) : base(commandManager) {
            this.scaleBreakCollection = scaleBreakCollection;
        }
        protected override ScaleBreak CreateChartElement(object parameter) {
            return new ScaleBreak();
        }
        protected override void AddToCollection(ScaleBreak chartElement) {
            scaleBreakCollection.Add(chartElement);
        }
    }
}
