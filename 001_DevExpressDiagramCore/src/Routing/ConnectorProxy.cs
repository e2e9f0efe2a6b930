using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core.Routing {
	/// <summary>
	/// What a router needs of a connector: its two ends (the item, its connection point index, the free point) and
	/// its middle points.
	/// </summary>
	public sealed class ConnectorProxy {
		public sealed class ConnectorEnd {
			public ConnectorEnd(IDiagramItem item, int pointIndex, Point point) {
				Item = item;
				PointIndex = pointIndex;
				Point = point;
			}
			public IDiagramItem Item { get; private set; }
			public int PointIndex { get; private set; }
			public Point Point { get; private set; }
		}
		IDiagramConnector connector;
		public ConnectorProxy(ConnectorEnd begin, ConnectorEnd end, DiagramPointCollection points) {
			Begin = begin;
			End = end;
			Points = points ?? DiagramPointCollection.Empty;
		}
		public static ConnectorProxy Create(IDiagramConnector connector) {
			return new ConnectorProxy(new ConnectorEnd(connector.BeginItem, connector.BeginItemPointIndex, connector.BeginPoint),
				new ConnectorEnd(connector.EndItem, connector.EndItemPointIndex, connector.EndPoint), connector.Points) { connector = connector };
		}
		public IDiagramItem BeginItem { get { return Begin.Item; } }
		public IDiagramItem EndItem { get { return End.Item; } }
		/// <summary>
		/// The items a route passes through between its ends (a connector here has none).
		/// </summary>
		public IEnumerable<IDiagramItem> MiddleItems { get { return Enumerable.Empty<IDiagramItem>(); } }
		public Point BeginPoint { get { return Begin.Point; } }
		public Point EndPoint { get { return End.Point; } }
		public IEnumerable<Point> MiddlePoints { get { return Points; } }
		/// <summary>
		/// Gives the connector these middle points (none: a route of its own type from end to end).
		/// </summary>
		public void SetMiddlePoints(params Point[] points) {
			Points = new DiagramPointCollection(points);
			if(connector != null)
				connector.Points = Points;
		}
		public ConnectorEnd Begin { get; private set; }
		public ConnectorEnd End { get; private set; }
		public DiagramPointCollection Points { get; private set; }
		ConnectorEnd GetEnd(ConnectorPointType type) {
			return type == ConnectorPointType.Begin ? Begin : End;
		}
		/// <summary>
		/// Where an end really is: the chosen connection point of its item, else the point of the item's bounds toward
		/// the other end, else the free point.
		/// </summary>
		public Point ActualPoint(ConnectorPointType type) {
			ConnectorEnd end = GetEnd(type);
			if(end.Item == null)
				return end.Point;
			if(end.PointIndex >= 0) {
				Point[] points = end.Item.GetDiagramConnectionPoints().ToArray();
				if(end.PointIndex < points.Length)
					return points[end.PointIndex];
			}
			ConnectorEnd other = GetEnd(type == ConnectorPointType.Begin ? ConnectorPointType.End : ConnectorPointType.Begin);
			Rect bounds = end.Item.ActualDiagramBounds();
			Point center = bounds.GetCenter();
			Point toward = other.Item != null ? other.Item.ActualDiagramBounds().GetCenter() : other.Point;
			return ClipToBounds(bounds, center, toward);
		}
		static Point ClipToBounds(Rect bounds, Point center, Point toward) {
			Vector d = toward - center;
			if(d.Length == 0 || bounds.IsEmpty)
				return center;
			double tx = d.X == 0 ? double.PositiveInfinity : bounds.Width / 2 / Math.Abs(d.X);
			double ty = d.Y == 0 ? double.PositiveInfinity : bounds.Height / 2 / Math.Abs(d.Y);
			return center + d * Math.Min(tx, ty);
		}
	}
}
