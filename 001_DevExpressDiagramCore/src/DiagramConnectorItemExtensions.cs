using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// A connector's route (its points and segments) and the properties of its two ends.
	/// </summary>
	public static class DiagramConnectorItemExtensions {
		static readonly PropertyDescriptor BeginPointProperty = ExpressionHelper.GetProperty((IDiagramConnector x) => x.BeginPoint);
		static readonly PropertyDescriptor EndPointProperty = ExpressionHelper.GetProperty((IDiagramConnector x) => x.EndPoint);
		static readonly PropertyDescriptor BeginItemPointIndexProperty = ExpressionHelper.GetProperty((IDiagramConnector x) => x.BeginItemPointIndex);
		static readonly PropertyDescriptor EndItemPointIndexProperty = ExpressionHelper.GetProperty((IDiagramConnector x) => x.EndItemPointIndex);
		static readonly PropertyDescriptor BeginItemFinderProperty = ProxyPropertyDescriptor.Create<IDiagramConnector>(ExpressionHelper.GetProperty((DiagramConnectorController x) => x.BeginItemFinder), x => x.Controller);
		static readonly PropertyDescriptor EndItemFinderProperty = ProxyPropertyDescriptor.Create<IDiagramConnector>(ExpressionHelper.GetProperty((DiagramConnectorController x) => x.EndItemFinder), x => x.Controller);
		/// <summary>
		/// The connector's middle points (none when it has no list).
		/// </summary>
		public static IEnumerable<Point> Points(IDiagramConnector connector) {
			return (IEnumerable<Point>)connector.Points ?? Enumerable.Empty<Point>();
		}
		/// <summary>
		/// The whole route: the begin point, the middle points and the end point.
		/// </summary>
		public static IEnumerable<Point> RoutePoints(this IDiagramConnector connector) {
			return connector.BeginPoint.Yield().Concat(Points(connector)).Concat(connector.EndPoint.Yield());
		}
		public static IEnumerable<ConnectorSegment> Segments(this IDiagramConnector connector) {
			Point[] points = connector.RoutePoints().ToArray();
			return Enumerable.Range(0, points.Length - 1).Select(i => new ConnectorSegment(connector, points[i], points[i + 1], i)).ToArray();
		}
		public static Rect GetOutlineDiagramBounds(this IDiagramConnector connector) {
			return connector.RoutePoints().GetContainingRect();
		}
		public static PropertyDescriptor GetPointProperty(ConnectorPointType pointType) {
			return pointType == ConnectorPointType.Begin ? BeginPointProperty : EndPointProperty;
		}
		public static PropertyDescriptor GetItemPointIndexProperty(ConnectorPointType pointType) {
			return pointType == ConnectorPointType.Begin ? BeginItemPointIndexProperty : EndItemPointIndexProperty;
		}
		public static PropertyDescriptor GetItemFinderProperty(ConnectorPointType pointType) {
			return pointType == ConnectorPointType.Begin ? BeginItemFinderProperty : EndItemFinderProperty;
		}
		public static void SetItem(this IDiagramConnector connector, IDiagramItem item, ConnectorPointType pointType) {
			if(pointType == ConnectorPointType.Begin)
				connector.BeginItem = item;
			else
				connector.EndItem = item;
		}
	}
	public static class DiagramConnectorActions {
		public static readonly PropertyDescriptor PointsProperty = DiagramItemProperties.ConnectorPointsProperty;
	}
}
namespace DevExpress.Diagram.Core.Native {
	static class ConnectorsController {
		/// <summary>
		/// Of the two crossing segments, the horizontal one (else the first).
		/// </summary>
		public static ConnectorSegment GetHorizontalSegment(IntersectionInfo intersection) {
			return intersection.Segment2.IsHorizontal && !intersection.Segment1.IsHorizontal ? intersection.Segment2 : intersection.Segment1;
		}
	}
}
