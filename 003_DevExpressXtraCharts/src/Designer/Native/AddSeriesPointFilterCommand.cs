namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	/// <summary>
	/// Add command that targets a SeriesPointFilterCollection. The filter's creation, naming,
	/// insertion and undo all come from AddCommandBase.
	/// </summary>
	public class AddSeriesPointFilterCommand : AddCommandBase<SeriesPointFilter> {
		readonly SeriesPointFilterCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public AddSeriesPointFilterCommand(CommandManager commandManager, SeriesPointFilterCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
