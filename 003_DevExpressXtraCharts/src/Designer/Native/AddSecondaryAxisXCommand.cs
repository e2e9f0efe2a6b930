namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	/// <summary>
	/// Add command that targets a SecondaryAxisXCollection. Axis creation, naming, insertion and
	/// undo are inherited from AddCommandBase.
	/// </summary>
	public class AddSecondaryAxisXCommand : AddCommandBase<SecondaryAxisX> {
		readonly SecondaryAxisXCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public AddSecondaryAxisXCommand(CommandManager commandManager, SecondaryAxisXCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
