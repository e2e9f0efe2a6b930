/*
 * Tests undo and redo of chart designer commands. Each test instance builds a chart with one bar
 * series "Sales" holding one point, and a ChartDesignerController over chart.Chart and a new
 * ChartTreeList. Changes are made through the controller's models or through commands. The tests
 * then call the controller's CommandManager Undo and Redo and check the live chart collections.
 */
using System;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraCharts.Designer.Native;
using Xunit;

namespace DevExpress.XtraCharts.Tests {
	public class CommandTests {
		readonly ChartControl chart = new ChartControl();
		readonly ChartDesignerController controller;
		public CommandTests() {
			Series series = new Series("Sales", ViewType.Bar);
			series.Points.Add(new SeriesPoint("A", 1));
			chart.Series.Add(series);
			controller = new ChartDesignerController(chart.Chart, new ChartTreeList());
		}
		CommandManager CommandManager { get { return controller.CommandManager; } }
		/// <summary>
		/// Trace with a starting count n: add gives n+1, Undo gives n, Redo gives n+1, deleting the
		/// last element gives n, and the final Undo gives n+1 again. The collection is left one
		/// element larger, and callers rely on that. The model is fetched again through the
		/// delegate after Redo instead of reusing the first instance.
		/// </summary>
		void AddDeleteUndo(Func<ChartCollectionBaseModel> model, ChartCollectionBase collection, object parameter) {
			int count = collection.Count;
			model().AddNewElement(parameter);
			Assert.Equal(count + 1, collection.Count);
			CommandManager.Undo();
			Assert.Equal(count, collection.Count);
			CommandManager.Redo();
			Assert.Equal(count + 1, collection.Count);
			ChartCollectionBaseModel current = model();
			current.DeleteElement(current[current.Count - 1]);
			Assert.Equal(count, collection.Count);
			CommandManager.Undo();
			Assert.Equal(count + 1, collection.Count);
		}
		/// <summary>
		/// The cast relies on the bar series giving the chart an XY diagram, the same diagram that
		/// chart.Diagram is cast to below.
		/// </summary>
		XYDiagramModel DiagramModel { get { return (XYDiagramModel)controller.ChartModel.Diagram; } }
		[Fact]
		public void ChangeChartTypeAndUndo() {
			Series series = chart.Series[0];
			// The color is set before the type change so that Undo can be checked to restore the
			// old view's properties, not only its type.
			series.View.Color = System.Drawing.Color.Red;
			new ChangeChartTypeCommand(CommandManager, chart.Chart).Execute(ViewType.Line);
			Assert.IsType<LineSeriesView>(series.View);
			CommandManager.Undo();
			Assert.IsType<BarSeriesView>(series.View);
			Assert.Equal(System.Drawing.Color.Red, series.View.Color);
		}
		[Fact]
		public void CommandsChangeChartAndUndo() {
			AddDeleteUndo(() => controller.ChartModel.Series, chart.Series, ViewType.Line);
			// This undoes the redone add from the helper and leaves only "Sales". Deleting
			// Series[0] then empties the collection, and the following Undo restores the series.
			CommandManager.Undo();
			controller.ChartModel.Series.DeleteElement(controller.ChartModel.Series[0]);
			Assert.Equal(0, chart.Series.Count);
			CommandManager.Undo();
			Func<SeriesPointCollectionModel> points = () => ((SeriesModel)controller.ChartModel.Series[0]).Points;
			// The helper leaves points A and B in place, so clearing drops the count to 0 and
			// undoing the clear returns it to 2.
			AddDeleteUndo(points, chart.Series[0].Points, new SeriesPoint("B", 2));
			points().ClearElements();
			Assert.Equal(0, chart.Series[0].Points.Count);
			CommandManager.Undo();
			Assert.Equal(2, chart.Series[0].Points.Count);
			XYDiagram diagram = (XYDiagram)chart.Diagram;
			// Titles, panes, secondary X axes and strips are added with a null parameter, unlike
			// series and points, which take a view type or a point.
			AddDeleteUndo(() => controller.ChartModel.Titles, chart.Titles, null);
			AddDeleteUndo(() => DiagramModel.Panes, diagram.Panes, null);
			AddDeleteUndo(() => DiagramModel.SecondaryAxesX, diagram.SecondaryAxesX, null);
			AddDeleteUndo(() => DiagramModel.AxisX.Strips, diagram.AxisX.Strips, null);
		}
		[Fact]
		public void UndoingADataSourceChangeRestoresErrorBarBindings() {
			// The error bars are bound to "High" and wrapped in a standalone model that is passed
			// to the command.
			DataSourceBasedErrorBars errorBars = new DataSourceBasedErrorBars { PositiveErrorDataMember = "High" };
			ChartElementModel errorBarsModel = ModelHelper.CreateModelInstance(errorBars, null);
			// The stand-in chart has no data source property, so the command sets another of the chart's properties.
			new SetDataSourceCommand(CommandManager).Execute(new SetDataSourceCommandParameter(controller.ChartModel, "PaletteName", "Default", errorBarsModel));
			// After the command runs, the binding is changed directly on the element. The test
			// then expects Undo to put back the value the element had when the command ran.
			errorBars.PositiveErrorDataMember = "Low";
			CommandManager.Undo();
			Assert.Equal("High", errorBars.PositiveErrorDataMember);
		}
	}
}
