// Plain stand-in for the charts model's diagrams: an XY diagram with its axes, panes and secondary axes, and a simple diagram.
namespace DevExpress.XtraCharts {
	using DevExpress.XtraCharts.Native;
	public partial class Diagram : IOwnedElement {
		public IOwnedElement Owner { get; set; }
		IChartContainer IOwnedElement.ChartContainer { get { return Owner == null ? null : Owner.ChartContainer; } }
	}
	public partial class XYDiagram : Diagram {
		readonly AxisX axisX = new AxisX();
		readonly AxisY axisY = new AxisY();
		readonly XYDiagramPaneCollection panes = new XYDiagramPaneCollection();
		readonly SecondaryAxisXCollection secondaryAxesX = new SecondaryAxisXCollection();
		readonly SecondaryAxisYCollection secondaryAxesY = new SecondaryAxisYCollection();
		readonly XYDiagramPane defaultPane = new XYDiagramPane();
		public XYDiagram() {
			panes.Owner = this;
			axisX.Strips.Owner = this;
			axisY.Strips.Owner = this;
			secondaryAxesX.Owner = this;
			secondaryAxesY.Owner = this;
		}
		public AxisX AxisX { get { return axisX; } }
		public AxisY AxisY { get { return axisY; } }
		public XYDiagramPaneCollection Panes { get { return panes; } }
		public XYDiagramPane DefaultPane { get { return defaultPane; } }
		public SecondaryAxisXCollection SecondaryAxesX { get { return secondaryAxesX; } }
		public SecondaryAxisYCollection SecondaryAxesY { get { return secondaryAxesY; } }
		public bool Rotated { get; set; }
	}
	public partial class SimpleDiagram : Diagram {
	}
}
