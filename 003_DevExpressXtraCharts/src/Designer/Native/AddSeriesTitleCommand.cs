namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	/// <summary>
	/// Add command that targets a SeriesTitleCollection. AddCommandBase creates, names and adds
	/// each title and handles undo.
	/// </summary>
	public class AddSeriesTitleCommand : AddCommandBase<SeriesTitle> {
		readonly SeriesTitleCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public AddSeriesTitleCommand(CommandManager commandManager, SeriesTitleCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
