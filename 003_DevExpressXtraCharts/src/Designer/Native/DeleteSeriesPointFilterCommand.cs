/*
 * Delete command that targets a SeriesPointFilterCollection. DeleteCommandBase removes the filter
 * and restores it at its original index on undo.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	public class DeleteSeriesPointFilterCommand : DeleteCommandBase<SeriesPointFilter> {
		readonly SeriesPointFilterCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public DeleteSeriesPointFilterCommand(CommandManager commandManager, SeriesPointFilterCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
