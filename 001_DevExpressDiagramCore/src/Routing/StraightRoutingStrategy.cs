/*
 * Straight connector routing: computes no bend points and accepts a connector's existing points
 * only when its first and last legs avoid crossing their attached items.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.Native;
namespace DevExpress.Diagram.Core.Routing {
	public class StraightRoutingStrategy : DiagramRoutingStrategy {
		public StraightRoutingStrategy() {
		}
		protected override IEnumerable<Point> GetRoutePoints(IDiagramControl diagram, IEnumerable<IDiagramItem> items, ConnectorProxy proxy) {
			return Enumerable.Empty<Point>();
		}
		protected override IEnumerable<Point> GetValidatedRoute(IDiagramControl diagram, IEnumerable<IDiagramItem> items, ConnectorProxy connectorProxy) {
			var beginItem = connectorProxy.Begin.Item;
			var endItem = connectorProxy.End.Item;
			if(!connectorProxy.Points.Any())
				return null;
			var begin = connectorProxy.ActualPoint(ConnectorPointType.Begin);
			// Only attached ends are tested; a free end skips the intersection check.
			if(beginItem != null && RoutingHelper.HasItemIntersections(beginItem, begin, connectorProxy.Points.First()))
				return null;
			var end = connectorProxy.ActualPoint(ConnectorPointType.End);
			if(endItem != null && RoutingHelper.HasItemIntersections(endItem, end, connectorProxy.Points.Last()))
				return null;
			// The surviving points lose non-corner points, judged with the actual begin and end as
			// neighbors.
			return RoutingHelper.RemoveMiddlePoints(connectorProxy.Points, begin, end);
		}
	}
}
