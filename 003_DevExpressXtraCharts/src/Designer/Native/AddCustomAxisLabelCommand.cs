namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	public class AddCustomAxisLabelCommand : AddCommandBase<CustomAxisLabel> {
		/// <summary>
		/// Add command that targets a CustomAxisLabelCollection. All of the add and undo work is
		/// inherited from AddCommandBase.
		/// </summary>
		readonly CustomAxisLabelCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public AddCustomAxisLabelCommand(CommandManager commandManager, CustomAxisLabelCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
