/*
 * Delete command that targets a SeriesTitleCollection. Removal, and reinsertion at the original
 * index on undo, come from DeleteCommandBase.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	public class DeleteSeriesTitleCommand : DeleteCommandBase<SeriesTitle> {
		readonly SeriesTitleCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public DeleteSeriesTitleCommand(CommandManager commandManager, SeriesTitleCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
