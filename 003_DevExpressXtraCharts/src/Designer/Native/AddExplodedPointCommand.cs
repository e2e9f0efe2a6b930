namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	/// <summary>
	/// Add command that puts series points into an ExplodedSeriesPointCollection. Creation and undo
	/// come from AddCommandBase.
	/// </summary>
	public class AddExplodedPointCommand : AddCommandBase<SeriesPoint> {
		readonly ExplodedSeriesPointCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public AddExplodedPointCommand(CommandManager commandManager, ExplodedSeriesPointCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
