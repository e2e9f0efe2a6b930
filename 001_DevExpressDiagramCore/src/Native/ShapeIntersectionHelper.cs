/*
 * Finds where a straight line crosses a shape's outline. GetIntersectionPoints shifts the line
 * into the shape's local space by subtracting position, then Parse walks every figure and calls
 * the overrides below. Each override maps the line into the current element's coordinates through
 * the inverted accumulated Matrix, intersects it with the segment, and maps the hits forward again
 * with Matrix. The results are finally shifted back by position. Bezier segments are tested
 * against their control polygons, not the curves.
 */
using DevExpress.Internal;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
    public class ShapeIntersectionHelper : ShapeParserBase {
        /// <summary>
        /// Read-only view over the list that addIntersectionPoints fills during Parse.
        /// </summary>
        readonly ReadOnlyCollection<Point> IntersectionPoints;
        readonly Action<IEnumerable<Point>> addIntersectionPoints;

        readonly Point beginPoint;
        readonly Point endPoint;
        public static IEnumerable<Point> GetIntersectionPoints(ShapeGeometry shape, Point position, Point lineBegin, Point lineEnd) {
            // Both line ends are moved by -position, so the line is relative to the shape's origin
            // while parsing.
            var shapeIntersectionHelper = new ShapeIntersectionHelper(MathHelper.OffsetPoint(lineBegin, MathHelper.InvertPoint(position)), MathHelper.OffsetPoint(lineEnd, MathHelper.InvertPoint(position)));
            shapeIntersectionHelper.Parse(shape);
            // The Select is lazy, so the shift back by position is redone on each enumeration.
            return shapeIntersectionHelper.IntersectionPoints.Select(x => MathHelper.OffsetPoint(x, position));
        }

        /// <summary>
        /// Recomputed on each access because Matrix changes as group and path transforms are pushed
        /// and popped.
        /// </summary>
        Tuple<Point, Point> Line { get { return GetLine(); } }

        ShapeIntersectionHelper(Point lineBegin, Point lineEnd) {
            var intersectionPoints = new List<Point>();
            // Hits arrive in element-local coordinates and are moved into shape space with the
            // Matrix current at that moment; for example, with a translation of (10,0), a local
            // hit at (5,5) is stored as (15,5).
            addIntersectionPoints = points => intersectionPoints.AddRange(points.Select(x => MathHelper.TransformPoint(x, Matrix)));
            // The wrapper shares the list, so points added later are visible through
            // IntersectionPoints.
            IntersectionPoints = new ReadOnlyCollection<Point>(intersectionPoints);
            beginPoint = lineBegin;
            endPoint = lineEnd;
        }

        Tuple<Point, Point> GetLine() {
            // The inverse matrix brings the line into the same coordinates as the segment points
            // being tested.
            var invertMatrix = MathHelper.InvertMatrix(Matrix);
            return Tuple.Create(MathHelper.TransformPoint(beginPoint, invertMatrix), MathHelper.TransformPoint(endPoint, invertMatrix));
        }
        /// <summary>
        /// A move draws no edge, so it cannot produce a crossing.
        /// </summary>
        protected override void MoveTo(Point point, bool isFilled, bool isClosed) { }
        protected override void LineTo(Point point, bool isStroked) {
            ProcessLine(CurrentPoint, point);
        }
        void ProcessLine(Point segmentStart, Point segmentEnd) {
            // Gives at most one point; a null result adds nothing.
            var intersection = MathHelper.GetSegmentAndLineIntersectionPoint(segmentStart, segmentEnd, Line.Item1, Line.Item2);
            if(intersection != null)
                addIntersectionPoints(intersection.Value.YieldToArray());
        }
        protected override void ArcTo(Point point, Size size, double rotationAngle, bool isLargeArc, SweepDirectionKind sweepDirection, bool isStroked) {
            var direction = sweepDirection.Invert();
            // Rotating the arc ends and the line by -rotationAngle aligns the ellipse axes with
            // the coordinate axes for the helper; each hit is then rotated back by rotationAngle.
            var intersectionPoints =
                MathHelper.GetArcAndLineIntersectionPoints(size.Width, size.Height, MathHelper.Rotate(CurrentPoint, -rotationAngle), MathHelper.Rotate(point, -rotationAngle), direction, MathHelper.Rotate(Line.Item1, -rotationAngle), MathHelper.Rotate(Line.Item2, -rotationAngle))
                    .Select(x => MathHelper.Rotate(x, rotationAngle));
            addIntersectionPoints(intersectionPoints);
        }
        protected override void BezierTo(Point point1, Point point2, Point point3, bool isStroked) {
            // The cubic is tested as the three straight legs of its control polygon,
            // CurrentPoint→point1→point2→point3, so the hits lie on those legs rather than on the
            // curve.
            ProcessLine(CurrentPoint, point1);
            ProcessLine(point1, point2);
            ProcessLine(point2, point3);
        }
        protected override void QuadraticBezierTo(Point point1, Point point2, bool isStroked) {
            // The quadratic curve is likewise tested as its two control legs.
            ProcessLine(CurrentPoint, point1);
            ProcessLine(point1, point2);
        }
        protected override void BeginFigure(PathElement start) { }
        protected override void EndFigure(PathElement path) {
            // A closed figure has an implicit edge back to its start; CurrentPoint here is the
            // last segment's end point, because Parse updates it after each segment.
            if(path.Kind.IsClosed()) ProcessLine(CurrentPoint, path.Start);
        }
    }
}
