namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	/// <summary>
	/// Add command that targets a SecondaryAxisYCollection. Axis creation, naming, insertion and
	/// undo are inherited from AddCommandBase.
	/// </summary>
	public class AddSecondaryAxisYCommand : AddCommandBase<SecondaryAxisY> {
		readonly SecondaryAxisYCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public AddSecondaryAxisYCommand(CommandManager commandManager, SecondaryAxisYCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
