using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Routing {
	/// <summary>
	/// Routes connectors: a route the user shaped is kept while it is still valid, otherwise a new one is computed.
	/// A route is the middle points between the connector's ends.
	/// </summary>
	public abstract class DiagramRoutingStrategy {
		public IEnumerable<Point> GetRoute(IDiagramControl diagram, IEnumerable<IDiagramItem> items, ConnectorProxy proxy) {
			return GetValidatedRoute(diagram, items, proxy) ?? GetRoutePoints(diagram, items, proxy).ToArray();
		}
		public IEnumerable<Point> MoveMiddlePoint(ConnectorProxy proxy, int pointIndex, Point point) {
			return OnMoveMiddlePoint(proxy, pointIndex, point);
		}
		protected abstract IEnumerable<Point> GetRoutePoints(IDiagramControl diagram, IEnumerable<IDiagramItem> items, ConnectorProxy proxy);
		protected virtual IEnumerable<Point> GetValidatedRoute(IDiagramControl diagram, IEnumerable<IDiagramItem> items, ConnectorProxy connectorProxy) {
			return null;
		}
		protected virtual IEnumerable<Point> OnMoveMiddlePoint(ConnectorProxy proxy, int pointIndex, Point point) {
			List<Point> points = proxy.ActualPoint(ConnectorPointType.Begin).Yield().Concat(proxy.Points).Concat(proxy.ActualPoint(ConnectorPointType.End).Yield()).ToList();
			List<Point> moved = RoutingHelper.MoveMiddlePoint(points, pointIndex + 1, point).ToList();
			return moved.Skip(1).Take(moved.Count - 2).ToArray();
		}
	}
}
