/*
 * Delete command that targets an IndicatorCollection. DeleteCommandBase handles removal and
 * restores the indicator's position on undo.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	public class DeleteIndicatorCommand : DeleteCommandBase<Indicator> {
		readonly IndicatorCollection collection;
		protected override ChartCollectionBase ChartCollection { get { return collection; } }
		public DeleteIndicatorCommand(CommandManager commandManager, IndicatorCollection collection)
			: base(commandManager) {
			this.collection = collection;
		}
	}
}
