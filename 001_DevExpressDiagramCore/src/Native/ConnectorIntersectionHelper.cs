/*
 * Finds the points where diagram connector segments cross, both inside one connector and between
 * pairs of connectors, and wraps each crossing in an IntersectionInfo. The public extension first
 * gathers each connector's own crossings. It then skips connector pairs whose outline bounds do
 * not overlap and tests the remaining pairs segment by segment in parallel. IntersectionInfo holds
 * the two segments and their crossing point, compares by value, and decides whether a crossing
 * sits too close to a segment end for a line jump.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
    public static class ConnectorIntersectionHelper {
        public static IEnumerable<IntersectionInfo> GetIntersections(this IEnumerable<IDiagramConnector> connectors) {
            var csa = connectors.ToArray();
            var r = csa.SelectMany(x => x.GetIntersections());
            // Bounds and segments are computed once per connector, so the pairwise loop below does
            // not recompute them.
            var cii = csa.Select(x => new { bounds = x.GetOutlineDiagramBounds(), csg = x.Segments() }).ToArray();
            var sc = new List<Tuple<IEnumerable<ConnectorSegment>, IEnumerable<ConnectorSegment>>>();
            for(int i = 0; i < csa.Length; i++) {
                var ii = cii[i];
                // Starting j at i + 1 tests each unordered pair once and never pairs a connector
                // with itself; for three connectors the pairs are (0,1), (0,2) and (1,2).
                for(int j = i + 1; j < csa.Length; j++) {
                    var jj = cii[j];
                    // Connectors whose bounding boxes do not overlap cannot have crossing
                    // segments, so they are skipped.
                    if(ii.bounds.IntersectsWith(jj.bounds)) {
                        sc.Add(Tuple.Create(ii.csg, jj.csg));
                    }
                }
            }
            var i2 = sc.AsParallel().SelectMany(g => GetIntersections(g.Item1, g.Item2));
            // ToArray runs the deferred queries here. Because the parallel query is not ordered,
            // pairwise results may come back in any order.
            return r.Concat(i2).ToArray();
        }
        internal static IEnumerable<IntersectionInfo> GetIntersections(this IDiagramConnector connector, IEnumerable<IDiagramConnector> connectors) {
            foreach(var item in connectors) {
                // Reference equality skips the connector itself, so its self-crossings are not
                // reported through this path.
                if(!object.ReferenceEquals(connector, item)) {
                    foreach(var info in GetIntersections(connector, item))
                        yield return info;
                }
            }
        }
        internal static IEnumerable<IntersectionInfo> GetIntersections(this IDiagramConnector connector, IDiagramConnector with) {
            return GetIntersections(connector.Segments(), with.Segments());
        }
        static IEnumerable<IntersectionInfo> GetIntersections(IEnumerable<ConnectorSegment> segments1, IEnumerable<ConnectorSegment> segments2) {
            foreach(var segment1 in segments1)
                foreach(var segment2 in segments2) {
                    var intersection = IntersectionInfo.Create(segment1, segment2);
                    if(intersection != null)
                        yield return intersection;
                }
        }
        static IEnumerable<IntersectionInfo> GetIntersections(this IDiagramConnector connector) {
            return GetIntersections(connector.Segments());
        }
        static IEnumerable<IntersectionInfo> GetIntersections(IEnumerable<ConnectorSegment> segments) {
            // Skip(i + 2) tests each segment only against segments at least two positions later,
            // which leaves out adjacent segments that share an endpoint; with segments 0 to 3,
            // segment 0 is tested against 2 and 3, and segment 1 against 3.
            var r = segments.SelectMany((s, i) => segments.Skip(i + 2).Select(s2 => IntersectionInfo.Create(s, s2)));
            return r.Where(x => x != null);
        }
    }
    public class IntersectionInfo {
        ConnectorSegment segment1;
        ConnectorSegment segment2;
        Point intersectionPoint;
        /// <summary>
        /// Returns null when the segments do not cross, and callers filter those nulls out.
        /// </summary>
        public static IntersectionInfo Create(ConnectorSegment segment1, ConnectorSegment segment2) {
            var point = segment1.GetIntersectPoint(segment2);
            if(point == null) return null;
            return new IntersectionInfo(segment1, segment2, point.Value);
        }
        public ConnectorSegment Segment1 { get { return segment1; } }
        public ConnectorSegment Segment2 { get { return segment2; } }
        public Point IntersectionPoint { get { return intersectionPoint; } }
        IntersectionInfo(ConnectorSegment segment1, ConnectorSegment segment2, Point intersectionPoint) {
            this.segment1 = segment1;
            this.segment2 = segment2;
            this.intersectionPoint = intersectionPoint;
        }
        public override bool Equals(object obj) {
            var item = obj as IntersectionInfo;
            if(item == null) return false;
            if(!IntersectionPoint.Equals(item.IntersectionPoint)) return false;
            return Segment1.Equals(item.Segment1) && Segment2.Equals(item.Segment2);
        }
        /// <summary>
        /// The hash uses only the two segments; objects that are Equals also have equal segments,
        /// so they hash alike.
        /// </summary>
        public override int GetHashCode() {
            return segment1.GetHashCode() ^ segment2.GetHashCode();
        }
        public bool GetIsEdgeIntersection(LineJumpPlacement placement, Size lineJumpSize) {
            if(placement == LineJumpPlacement.None)
                return false;
            var hSegment = ConnectorsController.GetHorizontalSegment(this);
            // Whichever segment is not the horizontal one is treated as the vertical one.
            var vSegment = ReferenceEquals(Segment1, hSegment) ? Segment2 : Segment1;
            if(placement == LineJumpPlacement.HorizontalLines)
                return IsSegmentsEdge(hSegment, lineJumpSize, IntersectionPoint, vSegment.Start.Y < vSegment.End.Y ? vSegment.Start : vSegment.End, vSegment.Start.Y < vSegment.End.Y ? vSegment.End : vSegment.Start);
            return IsSegmentsEdge(vSegment, lineJumpSize, IntersectionPoint, hSegment.Start.X < hSegment.End.X ? hSegment.Start : hSegment.End, hSegment.Start.X < hSegment.End.X ? hSegment.End : hSegment.Start);
        }
        static bool IsSegmentsEdge(ConnectorSegment segment, Size lineJumpSize, Point p, Point p1, Point p2) {
            // A crossing counts as an edge when IsSegmentEdge reports it within half the jump
            // width, when it lies within the jump height of the first endpoint, or when it lies
            // within 1 unit of the second.
            return segment.IsSegmentEdge(p, lineJumpSize.Width / 2.0) || MathHelper.Distance(p1, p) <= lineJumpSize.Height || MathHelper.Distance(p2, p) <= 1.0;
        }
        /// <summary>
        /// Maps the point and both segments through the same function and returns a new instance,
        /// leaving this one unchanged.
        /// </summary>
        public IntersectionInfo Translate(Func<Point, Point> translate) {
            var newIntersectionPoiont = translate(intersectionPoint);
            return new IntersectionInfo(segment1.Translate(translate), segment2.Translate(translate), newIntersectionPoiont);
        }
    }
}
