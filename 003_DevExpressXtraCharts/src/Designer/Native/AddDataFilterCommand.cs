namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	/// <summary>
	/// Add command that targets a DataFilterCollection. AddCommandBase creates, names and adds the
	/// filter and handles undo.
	/// </summary>
	public class AddDataFilterCommand : AddCommandBase<DataFilter> {
		readonly DataFilterCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public AddDataFilterCommand(CommandManager commandManager, DataFilterCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
