namespace DevExpress.Diagram.Core.Layout.Native {
	public interface ILayoutConnectorsSettings {
		int GetConnectionPointIndex(IDiagramConnector connector, ConnectorPointType connectorPointType);
		bool IsValidConnection(IDiagramConnector connector);
		bool CanUpdateConnectionPoints(IDiagramControl diagram);
		LayoutConnectorStage[] Stages { get; }
	}
}
namespace DevExpress.Diagram.Core.Layout.Native {
	/// <summary>
	/// One stage of a layout's connector routes: how it shifts the points of the route's part it covers.
	/// </summary>
	public sealed class LayoutConnectorStage {
		readonly System.Func<double, double> horizontalOffset;
		readonly System.Func<double, double> verticalOffset;
		public LayoutConnectorStage(System.Func<double, double> horizontalOffset, System.Func<double, double> verticalOffset) {
			this.horizontalOffset = horizontalOffset;
			this.verticalOffset = verticalOffset;
		}
		public double GetHorizontalOffset(double x) { return horizontalOffset(x); }
		public double GetVerticalOffset(double y) { return verticalOffset(y); }
	}
}
