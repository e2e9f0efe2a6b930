/*
 * Delete command for secondary X axes. It is built with the axis collection and the owning chart,
 * and DeleteCommandBase performs the removal and its undo.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	public class DeleteSecondaryAxisXCommand : DeleteCommandBase<SecondaryAxisX> {
		readonly SecondaryAxisXCollection collection;
		readonly Chart chart;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public DeleteSecondaryAxisXCommand(CommandManager commandManager, SecondaryAxisXCollection collection, Chart chart)
			: base(commandManager) {
			this.collection = collection;
			this.chart = chart;
		}
	}
}
