/*
 * Computes the bounding rectangle of a shape geometry by walking its segments through the
 * ShapeParserBase callbacks. Each drawing callback maps the current point and the segment's points
 * through Matrix and records one rectangle for that segment. GetShapeBounds parses a fresh
 * calculator and merges all the recorded rectangles into one. Moves and figure boundaries record
 * nothing, so a move point only counts once a segment starts from it.
 */
using System.Collections.Generic;
using System.Windows;
namespace DevExpress.Diagram.Core.Native {
    public class ShapeBoundsCalculator : ShapeParserBase {
        List<Rect> segmentsBounds;
        /// <summary>
        /// Recomputed on each read from every rectangle recorded so far.
        /// </summary>
        protected Rect Bounds { get { return MathHelper.GetContainingRect(segmentsBounds); } }
        public static Rect GetShapeBounds(ShapeGeometry geometry) {
            ShapeBoundsCalculator calculator = new ShapeBoundsCalculator();
            calculator.Parse(geometry);
            return calculator.Bounds;
        }
        protected ShapeBoundsCalculator() {
            segmentsBounds = new List<Rect>();
        }
        protected override void ArcTo(Point point, Size size, double rotationAngle, bool isLargeArc, SweepDirectionKind sweepDirection, bool isStroked) {
            // The arc's bounds are found in untransformed coordinates with the sweep inverted. All
            // four corners are then transformed and united, so a rotating or skewing Matrix still
            // gives a box that encloses every transformed corner.
            Rect arcBounds = MathHelper.GetArcBounds(CurrentPoint, point, size, rotationAngle, sweepDirection.Invert());
            Rect transformedArcBounds = new Rect(Matrix.Transform(arcBounds.TopLeft), Matrix.Transform(arcBounds.BottomRight));
            transformedArcBounds.Union(Matrix.Transform(arcBounds.TopRight));
            transformedArcBounds.Union(Matrix.Transform(arcBounds.BottomLeft));
            segmentsBounds.Add(transformedArcBounds);
        }
        protected override void BeginFigure(PathElement start) {
        }
        protected override void BezierTo(Point point1, Point point2, Point point3, bool isStroked) {
            segmentsBounds.Add(MathHelper.CalcBezierBounds(Matrix.Transform(CurrentPoint), Matrix.Transform(point1), Matrix.Transform(point2), Matrix.Transform(point3)));
        }
        protected override void EndFigure(PathElement path) {
        }
        protected override void LineTo(Point point, bool isStroked) {
            segmentsBounds.Add(new Rect(Matrix.Transform(CurrentPoint), Matrix.Transform(point)));
        }
        protected override void MoveTo(Point point, bool isFilled, bool isClosed) { }
        protected override void QuadraticBezierTo(Point point1, Point point2, bool isStroked) {
            segmentsBounds.Add(MathHelper.CalcQuadraticBezierBounds(Matrix.Transform(CurrentPoint), Matrix.Transform(point1), Matrix.Transform(point2)));
        }
    }
}
