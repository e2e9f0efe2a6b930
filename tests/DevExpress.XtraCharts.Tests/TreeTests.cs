/*
 * Tests that ChartTreeList, once given to a ChartDesignerController, lists the chart's series
 * under a node tagged ChartTreeSeriesCollectionElement. The list follows a series added through
 * the model and its removal by Undo.
 */
using System.Linq;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace DevExpress.XtraCharts.Tests {
	public class TreeTests {
		[Fact]
		public void TreeListsElementsAndFollowsChanges() {
			ChartControl chart = new ChartControl();
			chart.Series.Add(new Series("Sales", ViewType.Bar));
			ChartTreeList tree = new ChartTreeList();
			ChartDesignerController controller = new ChartDesignerController(chart.Chart, tree);
			TreeListNode seriesNode = tree.Nodes.First(node => node.Tag is DevExpress.XtraCharts.Designer.ChartTreeSeriesCollectionElement);
			// A series node's Tag prints as the series name.
			Assert.Equal("Sales", seriesNode.Nodes[0].Tag.ToString());
			controller.ChartModel.Series.AddNewElement(ViewType.Line);
			// The series node is looked up again after each change instead of reusing the earlier
			// one.
			seriesNode = tree.Nodes.First(node => node.Tag is DevExpress.XtraCharts.Designer.ChartTreeSeriesCollectionElement);
			Assert.Equal(2, seriesNode.Nodes.Count);
			controller.CommandManager.Undo();
			seriesNode = tree.Nodes.First(node => node.Tag is DevExpress.XtraCharts.Designer.ChartTreeSeriesCollectionElement);
			Assert.Equal(1, seriesNode.Nodes.Count);
		}
	}
}
