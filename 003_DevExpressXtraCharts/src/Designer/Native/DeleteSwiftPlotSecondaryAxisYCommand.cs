/*
 * Delete command for the swift plot diagram's secondary Y axes. It is built with the axis
 * collection and the owning chart, and the removal and its undo are inherited from
 * DeleteCommandBase.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	public class DeleteSwiftPlotSecondaryAxisYCommand : DeleteCommandBase<SwiftPlotDiagramSecondaryAxisY> {
		readonly SwiftPlotDiagramSecondaryAxisYCollection collection;
		readonly Chart chart;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public DeleteSwiftPlotSecondaryAxisYCommand(CommandManager commandManager, SwiftPlotDiagramSecondaryAxisYCollection collection, Chart chart)
			: base(commandManager) {
			this.collection = collection;
			this.chart = chart;
		}
	}
}
