namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	public class DeleteCustomAxisLabelCommand : DeleteCommandBase<CustomAxisLabel> {
		readonly CustomAxisLabelCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public DeleteCustomAxisLabelCommand(CommandManager commandManager, CustomAxisLabelCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
