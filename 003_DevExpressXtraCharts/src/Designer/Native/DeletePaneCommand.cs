/*
 * Delete command for XY diagram panes. It is built with the pane collection and the owning chart,
 * and its removal and undo come from DeleteCommandBase.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	public class DeletePaneCommand : DeleteCommandBase<XYDiagramPane> {
		readonly XYDiagramPaneCollection collection;
		readonly Chart chart;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public DeletePaneCommand(CommandManager commandManager, XYDiagramPaneCollection collection, Chart chart)
			: base(commandManager) {
			this.collection = collection;
			this.chart = chart;
		}
	}
}
