namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	/// <summary>
	/// Add command that targets an IndicatorCollection. The indicator is created, named, added and
	/// undone by AddCommandBase.
	/// </summary>
	public class AddIndicatorCommand : AddCommandBase<Indicator> {
		readonly IndicatorCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public AddIndicatorCommand(CommandManager commandManager, IndicatorCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
