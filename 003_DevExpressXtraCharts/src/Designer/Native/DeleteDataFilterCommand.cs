/*
 * Delete command that targets a DataFilterCollection. DeleteCommandBase removes the filter and
 * reinserts it at its original index on undo.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	public class DeleteDataFilterCommand : DeleteCommandBase<DataFilter> {
		readonly DataFilterCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public DeleteDataFilterCommand(CommandManager commandManager, DataFilterCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
