/*
 * Delete command over a SeriesCollection. DeleteCommandBase handles the removal, records the
 * index, and reinserts the series on undo.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public class DeleteSeriesCommand : DeleteCommandBase<Series> {
		readonly SeriesCollection seriesCollection;
		protected override ChartCollectionBase ChartCollection { get { return seriesCollection; } }
		public DeleteSeriesCommand(CommandManager commandManager, SeriesCollection seriesCollection)
			: base(commandManager) {
			this.seriesCollection = seriesCollection;
		}
	}
}
