// Plain stand-in for the charts model's diagrams: an XY diagram with its axes, panes and secondary axes (each axis owned by its diagram or collection; the axis options' texts), and a simple diagram.
namespace DevExpress.XtraCharts {
	using DevExpress.XtraCharts.Native;
	public partial class Diagram : IOwnedElement {
		public IOwnedElement Owner { get; set; }
		IChartContainer IOwnedElement.ChartContainer { get { return Owner == null ? null : Owner.ChartContainer; } }
		public override string ToString() { return "Diagram"; }
	}
	public partial class XYDiagram : Diagram {
		readonly AxisX axisX = new AxisX();
		readonly AxisY axisY = new AxisY();
		readonly XYDiagramPaneCollection panes = new XYDiagramPaneCollection();
		readonly SecondaryAxisXCollection secondaryAxesX = new SecondaryAxisXCollection();
		readonly SecondaryAxisYCollection secondaryAxesY = new SecondaryAxisYCollection();
		readonly XYDiagramPane defaultPane = new XYDiagramPane();
		public XYDiagram() {
			axisX.Owner = this;
			axisY.Owner = this;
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
	public partial class XYDiagramPaneCollection {
		protected override string NamePrefix { get { return "Pane"; } }
	}
	public partial class ScaleBreakOptions {
		public override string ToString() { return "Scale Break Options"; }
	}
	public partial class AutoScaleBreaks {
		public override string ToString() { return "Auto Scale Breaks"; }
	}
	public partial class QualitativeScaleOptions {
		public override string ToString() { return "Qualitative Scale Options"; }
	}
	public partial class SecondaryAxisCollection {
		protected override void OnChanged() {
			foreach (AxisBase axis in this)
				axis.Owner = this;
			base.OnChanged();
		}
	}
}
