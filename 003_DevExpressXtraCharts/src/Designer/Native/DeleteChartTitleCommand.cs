/*
 * Delete command that targets a ChartTitleCollection. DeleteCommandBase removes the title and puts
 * it back at its old index on undo.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	public class DeleteChartTitleCommand : DeleteCommandBase<ChartTitle> {
		readonly ChartTitleCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public DeleteChartTitleCommand(CommandManager commandManager, ChartTitleCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
