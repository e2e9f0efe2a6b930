/*
 * Delete command for secondary Y axes. It is built with the axis collection and the owning chart,
 * and DeleteCommandBase performs the removal and its undo.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	public class DeleteSecondaryAxisYCommand : DeleteCommandBase<SecondaryAxisY> {
		readonly SecondaryAxisYCollection collection;
		readonly Chart chart;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public DeleteSecondaryAxisYCommand(CommandManager commandManager, SecondaryAxisYCollection collection, Chart chart)
			: base(commandManager) {
			this.collection = collection;
			this.chart = chart;
		}
	}
}
