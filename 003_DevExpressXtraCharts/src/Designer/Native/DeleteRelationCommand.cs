/*
 * Delete command that targets a SeriesPointRelationCollection. The relation is removed, and on
 * undo reinserted at its index, by DeleteCommandBase.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	public class DeleteRelationCommand : DeleteCommandBase<Relation> {
		readonly SeriesPointRelationCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public DeleteRelationCommand(CommandManager commandManager, SeriesPointRelationCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
