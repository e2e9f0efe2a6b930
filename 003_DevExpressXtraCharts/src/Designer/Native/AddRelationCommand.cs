namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	/// <summary>
	/// Add command that targets a SeriesPointRelationCollection. Relations are created, added and
	/// removed on undo by AddCommandBase.
	/// </summary>
	public class AddRelationCommand : AddCommandBase<Relation> {
		readonly SeriesPointRelationCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public AddRelationCommand(CommandManager commandManager, SeriesPointRelationCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
