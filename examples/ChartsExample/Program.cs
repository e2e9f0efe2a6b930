/*
 * Shows a bar chart of three quarterly points beside a tree of its elements and a property grid.
 * The controller ties the tree to the chart, and the grid is pointed at whichever model the
 * controller reports.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraCharts.Designer.Native;

namespace ChartsExample {
	static class Program {
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			ChartControl chart = new ChartControl { Dock = DockStyle.Fill };
			Series sales = new Series("Sales", ViewType.Bar);
			sales.Points.Add(new SeriesPoint("Q1", 12));
			sales.Points.Add(new SeriesPoint("Q2", 18));
			sales.Points.Add(new SeriesPoint("Q3", 9));
			chart.Series.Add(sales);

			ChartTreeList tree = new ChartTreeList { Dock = DockStyle.Left, Width = 220 };
			ChartPropertyGridControl grid = new ChartPropertyGridControl { Dock = DockStyle.Right, Width = 300 };
			ChartDesignerController controller = new ChartDesignerController(chart.Chart, tree);
			// The grid opens on the whole chart model and, from the first selection change on,
			// shows the selected element instead.
			controller.SelectionChanged += (sender, e) => grid.SelectedObject = controller.SelectedModel;
			grid.SelectedObject = controller.ChartModel;

			Form form = new Form { Text = "Charts example", Width = 1000, Height = 600 };
			form.Controls.Add(chart);
			form.Controls.Add(tree);
			form.Controls.Add(grid);
			Application.Run(form);
		}
	}
}
