/*
 * Models one straight piece of a connector route between two points, tagged with its owning
 * connector and position index. It offers orientation, intersection and endpoint-proximity checks,
 * plus value equality.
 */
namespace DevExpress.Diagram.Core.Native {
	using System;
	using System.Windows;

	public class ConnectorSegment {
		public double AngleRad { get; private set; }
		/// <summary>
		/// Doubles are compared exactly, so a zero-length segment reports as both horizontal and
		/// vertical.
		/// </summary>
		public bool IsHorizontal { get { return Start.Y == End.Y; } }
		public bool IsVertical { get { return Start.X == End.X; } }
		public Point Start { get; private set; }
		public Point End { get; private set; }
		public IDiagramConnector Connector { get; private set; }
		public int Index { get; private set; }
		public ConnectorSegment(IDiagramConnector connector, Point start, Point end, int index) {
			Connector = connector;
			Start = start;
			End = end;
			Index = index;
			AngleRad = MathHelper.GetAngleRad(End, Start);
		}
		public Point? GetIntersectPoint(ConnectorSegment segment) {
			return MathHelper.GetIntersectionPoint(Start, End, segment.Start, segment.End);
		}
		/// <summary>
		/// Equal means same runtime type, the same connector instance, and matching Start and End;
		/// Index and AngleRad are ignored, so a reversed segment is not equal.
		/// </summary>
		public override bool Equals(object obj) {
			if (obj == null || obj.GetType() != GetType())
				return false;
			if (object.ReferenceEquals(this, obj))
				return true;
			ConnectorSegment seg = (ConnectorSegment)obj;
			if (!object.ReferenceEquals(Connector, seg.Connector))
				return false;
			return Start.Equals(seg.Start) && End.Equals(seg.End);
		}
		public override int GetHashCode() {
			return Connector.GetHashCode() ^ Start.GetHashCode() ^ End.GetHashCode();
		}
		/// <summary>
		/// Checks only nearness to the two endpoints, not to the interior.
		/// </summary>
		public bool IsSegmentEdge(Point point, double delta) {
			return MathHelper.Distance(this.Start, point) <= delta || MathHelper.Distance(this.End, point) <= delta;
		}
		public ConnectorSegment Translate(Func<Point, Point> translate) {
			return new ConnectorSegment(Connector, translate(Start), translate(End), Index);
		}
	}
}
