namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	/// <summary>
	/// Add command that targets the swift plot diagram's secondary Y axis collection. Creating,
	/// naming, adding and undoing an axis are all inherited from AddCommandBase.
	/// </summary>
	public class AddSwiftPlotSecondaryAxisYCommand : AddCommandBase<SwiftPlotDiagramSecondaryAxisY> {
		readonly SwiftPlotDiagramSecondaryAxisYCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public AddSwiftPlotSecondaryAxisYCommand(CommandManager commandManager, SwiftPlotDiagramSecondaryAxisYCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
