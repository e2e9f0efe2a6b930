/*
 * Delete command that removes series points from an ExplodedSeriesPointCollection. Index tracking
 * and reinsertion on undo come from DeleteCommandBase.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	public class DeleteExplodedPointCommand : DeleteCommandBase<SeriesPoint> {
		readonly ExplodedSeriesPointCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public DeleteExplodedPointCommand(CommandManager commandManager, ExplodedSeriesPointCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
