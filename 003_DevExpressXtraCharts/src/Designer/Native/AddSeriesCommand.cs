/*
 * Adds a Series to the chart's series collection. The parameter must be a ViewType, and the series
 * is built with a name from chart.Series.GenerateName, so it is named before the base naming step
 * runs.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Native;
	public class AddSeriesCommand : AddCommandBase<Series> {
		readonly Chart chart;
		protected override ChartCollectionBase ChartCollection { get { return chart.Series; } }
		public AddSeriesCommand(CommandManager commandManager, Chart chart)
			: base(commandManager) {
			this.chart = chart;
		}
		public override bool CanExecute(object parameter) {
			return parameter is ViewType && chart != null;
		}
		protected override Series CreateChartElement(object parameter) {
			return new Series(chart.Series.GenerateName(), (ViewType)parameter);
		}
	}
}
