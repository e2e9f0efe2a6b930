namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	/// <summary>
	/// Add command that targets the swift plot diagram's secondary X axis collection. Creating,
	/// naming, adding and undoing an axis are all inherited from AddCommandBase.
	/// </summary>
	public class AddSwiftPlotSecondaryAxisXCommand : AddCommandBase<SwiftPlotDiagramSecondaryAxisX> {
		readonly SwiftPlotDiagramSecondaryAxisXCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public AddSwiftPlotSecondaryAxisXCommand(CommandManager commandManager, SwiftPlotDiagramSecondaryAxisXCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
