/*
 * Tests the designer models that wrap chart elements. ModelHelper.GetModel picks a model type that
 * fits the element, and setting a model property writes through to the element.
 * ChartPropertyGridControl passes its selected model to its first child, a PropertyGrid. Changes
 * made through a property descriptor on a model taken from a ChartDesignerController are recorded
 * by that controller's CommandManager, so they can be undone and redone.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraCharts.Designer.Native;
using Xunit;

namespace DevExpress.XtraCharts.Tests {
	public class ModelTests {
		static ChartControl CreateChart() {
			ChartControl chart = new ChartControl();
			Series series = new Series("Sales", ViewType.Bar);
			series.Points.Add(new SeriesPoint("A", 1));
			chart.Series.Add(series);
			return chart;
		}
		[Fact]
		public void SeriesModelSetsPropertyOnSeries() {
			ChartControl chart = CreateChart();
			// Setting Name on the model renames the wrapped series directly.
			SeriesModel model = ModelHelper.GetModel<SeriesModel>(chart.Series[0], null);
			model.Name = "Revenue";
			Assert.Equal("Revenue", chart.Series[0].Name);
			ChartPropertyGridControl grid = new ChartPropertyGridControl { SelectedObject = model };
			Assert.Same(model, ((PropertyGrid)grid.Controls[0]).SelectedObject);
		}
		[Fact]
		public void GridSetsPropertyAndCommandManagerUndoesIt() {
			ChartControl chart = CreateChart();
			XYDiagram diagram = (XYDiagram)chart.Diagram;
			// The chart model keeps the chart instance it wraps, and the diagram and axis get the
			// XY-specific model types.
			Assert.Same(chart.Chart, ModelHelper.GetModel<ChartModel>(chart.Chart, null).ChartElement);
			Assert.IsType<XYDiagramModel>(ModelHelper.GetModel<ChartElementModel>(diagram, null));
			Assert.IsType<AxisXModel>(ModelHelper.GetModel<ChartElementModel>(diagram.AxisX, null));
			ChartDesignerController controller = new ChartDesignerController(chart.Chart, new ChartTreeList());
			CommandManager commandManager = controller.CommandManager;
			// The axis model is taken from controller.ChartModel so that the change below is
			// recorded by this controller's CommandManager.
			AxisXModel axisModel = ((XYDiagramModel)controller.ChartModel.Diagram).AxisX;
			ChartPropertyGridControl grid = new ChartPropertyGridControl { SelectedObject = axisModel };
			PropertyGrid propertyGrid = (PropertyGrid)grid.Controls[0];
			Assert.Same(axisModel, propertyGrid.SelectedObject);
			// The value is set through the same property descriptor a PropertyGrid would use, not
			// through the AxisX property directly.
			TypeDescriptor.GetProperties(propertyGrid.SelectedObject)["StickToEnd"].SetValue(axisModel, true);
			AxisX axis = diagram.AxisX;
			Assert.True(axis.StickToEnd);
			commandManager.Undo();
			Assert.False(axis.StickToEnd);
			commandManager.Redo();
			Assert.True(axis.StickToEnd);
		}
	}
}
