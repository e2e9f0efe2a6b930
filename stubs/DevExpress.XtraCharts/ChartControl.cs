// Plain stand-in for the charts model's WinForms chart control: holds a chart and draws its series as plain bars.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts.Native;
namespace DevExpress.XtraCharts {
	public partial class ChartControl : Control, IChartContainer, IChartContainerRenderProvider, IChartContainerDataProvider {
		readonly Chart chart;
		public ChartControl() {
			chart = new Chart(this);
			DoubleBuffered = true;
		}
		public Chart Chart { get { return chart; } }
		public SeriesCollection Series { get { return chart.Series; } }
		public ChartTitleCollection Titles { get { return chart.Titles; } }
		public Legend Legend { get { return chart.Legend; } }
		public Diagram Diagram { get { return chart.Diagram; } set { chart.Diagram = value; } }
		DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel;
		int changeServiceLock;
		ChartContainerType IChartContainer.ControlType { get { return ChartContainerType.WinControl; } }
		IServiceProvider IChartContainer.ServiceProvider { get { return Site; } }
		IChartContainerRenderProvider IChartContainer.RenderProvider { get { return this; } }
		IChartContainerDataProvider IChartContainer.DataProvider { get { return this; } }
		public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get { return lookAndFeel ?? (lookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel(this)); } }
		DevExpress.Data.Browsing.DataContext IChartContainerDataProvider.DataContext { get { return dataContext; } }
		readonly DevExpress.Data.Browsing.DataContext dataContext = new DevExpress.Data.Browsing.DataContext();
		void IChartContainer.LockChangeService() {
			changeServiceLock++;
		}
		void IChartContainer.UnlockChangeService() {
			changeServiceLock--;
		}
		void IChartContainer.Changed() {
			Invalidate();
		}
		/// <summary>
		/// Unlike the DevExpress ChartControl, which draws the diagram, axes, titles, legend and
		/// each series by its view, this stub paints every point as a bar of its first value. Bars
		/// are scaled to the largest such value, and views, titles and legend are ignored.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.Clear(BackColor);
			int count = 0;
			foreach (Series series in chart.Series)
				count += series.Points.Count;
			if (count == 0)
				return;
			double max = 0;
			foreach (Series series in chart.Series)
				foreach (SeriesPoint point in series.Points)
					if (point.Values != null && point.Values.Length > 0)
						max = Math.Max(max, point.Values[0]);
			float width = (float)ClientSize.Width / count;
			int index = 0;
			Color[] colors = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod };
			for (int s = 0; s < chart.Series.Count; s++)
				using (Brush brush = new SolidBrush(colors[s % colors.Length]))
					foreach (SeriesPoint point in chart.Series[s].Points) {
						double value = point.Values != null && point.Values.Length > 0 ? point.Values[0] : 0;
						float height = max > 0 ? (float)(value / max * (ClientSize.Height - 20)) : 0;
						g.FillRectangle(brush, index * width + 2, ClientSize.Height - height, width - 4, height);
						g.DrawString(point.Argument, Font, Brushes.Black, index * width + 2, ClientSize.Height - height - 14);
						index++;
					}
		}
	}
}
