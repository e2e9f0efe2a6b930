/*
 * Builds on the right-angle strategy and rounds its bends, pulling each sharp corner inward. The
 * constructor turns on shape avoidance and sets a 20-unit item margin.
 */
namespace DevExpress.Diagram.Core.Routing {
	using DevExpress.Diagram.Core.Native;
	using DevExpress.Internal;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	public class CurvedRoutingStrategy : RightAngleRoutingStrategy {
		public CurvedRoutingStrategy() {
			AvoidShapes = true;
			ItemMargin = 20;
		}
		protected override IEnumerable<Point> GetRoutePoints(IDiagramControl diagram, IEnumerable<IDiagramItem> items, ConnectorProxy proxy) {
			IEnumerable<Point> points = base.GetRoutePoints(diagram, items, proxy);
			// The endpoints are added only so the first and last bends have neighbours; the loop
			// skips them, and a route with no bends gives an empty result.
			List<Point> actualPoints = proxy.ActualPoint(ConnectorPointType.Begin).Yield().Concat(points).Concat(proxy.ActualPoint(ConnectorPointType.End).Yield()).ToList();
			List<Point> resultedPoints = new List<Point>();
			int actualMargin = GetActualItemMargin(diagram, proxy);
			for(int i = 1; i < actualPoints.Count - 1; i++) {
				Point first = actualPoints[i - 1];
				Point middle = actualPoints[i];
				Point last = actualPoints[i + 1];
				// A corner whose neighbours lie within the margin stays sharp. Otherwise it
				// becomes a point 0.5 between the neighbours, then 0.67 toward the corner.
				if(MathHelper.IsCorner(first, middle, last) && MathHelper.Distance(first, last) > actualMargin) {
					resultedPoints.Add(MathHelper.GetPointPosition(MathHelper.GetPointPosition(first, 0.5, last), 0.67, middle));
				} else {
					resultedPoints.Add(middle);
				}
			}
			return resultedPoints;
		}
		protected override IEnumerable<Point> GetValidatedRoute(IDiagramControl diagram, IEnumerable<IDiagramItem> items, ConnectorProxy connectorProxy) {
			return null;
		}
		protected override IEnumerable<Point> OnMoveMiddlePoint(ConnectorProxy proxy, int pointIndex, Point point) {
			// Dragging a middle point replaces only that entry, without rerouting.
			return proxy.Points.SetElementAt(pointIndex, point);
		}
	}
}
