/*
 * Add command that targets a ChartTitleCollection. Creation, naming, insertion and undo all come
 * from AddCommandBase; this class just stores the collection.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	public class AddChartTitleCommand : AddCommandBase<ChartTitle> {
		readonly ChartTitleCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public AddChartTitleCommand(CommandManager commandManager, ChartTitleCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
