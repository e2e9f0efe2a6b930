/*
 * Converts each kind of imported SVG element into a PathElement. Circles, ellipses and rectangles
 * map to basic shape paths, and lines, polygons and polylines become chains of line segments.
 * Paths are translated command by command into shape segments. For a path, a first pass finds the
 * moves that start subpaths never closed. A second pass uses that to pick each move's geometry
 * kind, and it remembers the previous segment for the shorthand Bezier commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using DevExpress.Data.Svg;
using DevExpress.Diagram.Core.Shapes;
using DevExpress.Internal;
namespace DevExpress.Diagram.Core.Native {
    class SvgElementFactory : ISvgElementFactory<PathElement> {
        static PathElement CreateEllipse(Point center, Size radius) {
            // The ellipse is built from the full width and height, twice each radius, and is then
            // offset by a point made from the center and the negated radius: a radius of (20,10)
            // gives a 40x20 ellipse.
            var ellipsePathOffset = center.OffsetPoint(new Point(radius.Width, radius.Height).InvertPoint());
            return BasicShapes.GetEllipsePath(radius.Width * 2.0, radius.Height * 2.0).Offset(ellipsePathOffset);
        }
        static PathElement CreatePolyline(SvgPointCollection svgPoints, GeometryKind kind) {
            // An empty point list yields no path, and a single point yields a path with a start
            // point and no segments.
            if(svgPoints.Count < 1) return null;
            return PathElement.Create(svgPoints.Points.First().ToPoint(), svgPoints.Points.Skip(1).Select(x => LineSegment.Create(x.ToPoint())).ToArray(), kind);
        }
        public PathElement CreateCircle(SvgCircle circle) { return CreateEllipse(circle.Location.ToPoint(), new Size(circle.Radius, circle.Radius)); }
        public PathElement CreateEllipse(SvgEllipse ellipse) {
            return CreateEllipse(ellipse.Location.ToPoint(), new Size(ellipse.Width, ellipse.Height));
        }
        public PathElement CreateLine(SvgLine line) { return PathElement.Create(line.Point1.ToPoint(), LineSegment.Create(line.Point2.ToPoint()).YieldToArray(), GeometryKind.ClosedFilled); }
        static bool IsValidSvgPath(SvgPath path) {
            // A path is accepted only when its first command is a move.
            return path.CommandCollection.FirstOrDefault().Return(x => x.CommandAction == SvgCommandAction.Move, () => false);
        }
        static GeometryKind GetGeometryKind(bool isClosed) { return isClosed ? GeometryKind.ClosedFilled : GeometryKind.Filled; }
        /// <summary>
        /// Returns the move commands that start subpaths no close command ends. Moves are stacked,
        /// and a close pops the latest move as closed, while any earlier moves still on the stack
        /// count as open. For example, M1 L M2 L Z M3 L gives M1 and M3.
        /// </summary>
        static List<SvgCommandBase> GetOpenSubPathStartCommands(IEnumerable<SvgCommandBase> commands) {
            var result = new List<SvgCommandBase>();
            var start = new Stack<SvgCommandBase>();
            foreach(var command in commands) {
                if(command.CommandAction == SvgCommandAction.Move)
                    start.Push(command);
                else if(command.CommandAction == SvgCommandAction.Close) {
                    if(start.Count > 0)
                        start.Pop();
                    result.AddRange(start);
                    start.Clear();
                }
            }
            result.AddRange(start);
            return result;
        }
        /// <summary>
        /// Builds a function that maps each command to one segment. getPrevSegment is read at call
        /// time, so shorthand curves see the segment built just before them.
        /// </summary>
        static Func<SvgCommandBase, ShapeSegment> GetCommandMatcher(Func<ShapeSegment> getPrevSegment, Func<SvgCommandBase, bool> getIsClosed) {
            return SvgElementHelper.GetSvgCommandMatcher<ShapeSegment>(
                (SvgCommandMove move) => CreateMoveSegment(move, getIsClosed(move)),
                (SvgCommandBase line) => CreateLineSegment(line),
                (SvgCommandArc arc) => CreateArcSegment(arc),
                (SvgCommandShortCubicBezier shortCubicBezier) => CreateShortCubicBezierSegment(getPrevSegment(), shortCubicBezier),
                (SvgCommandCubicBezier cubicBezier) => CreateCubicBezierSegment(cubicBezier),
                (SvgCommandShortQuadraticBezier shortQuadraticBezier) => CreateShortQuadraticBezierSegment(getPrevSegment(), shortQuadraticBezier),
                (SvgCommandQuadraticBezier quadraticBezier) => CreateQuadraticBezierSegment(quadraticBezier) );
        }
        static MoveSegment CreateMoveSegment(SvgCommandBase command, bool isClosed) { return MoveSegment.Create(command.GeneralPoint.ToPoint(), GetGeometryKind(isClosed)); }
        static LineSegment CreateLineSegment(SvgCommandBase command) { return LineSegment.Create(command.GeneralPoint.ToPoint()); }
        /// <summary>
        /// IsSwap selects clockwise and otherwise counterclockwise, with the rotation fixed at 0.
        /// </summary>
        static ArcSegment CreateArcSegment(SvgCommandArc command) { return new ArcSegment(command.GeneralPoint.ToPoint(), command.IsSwap ? SweepDirectionKind.Clockwise : SweepDirectionKind.Counterclockwise, new Size(command.Radius.X, command.Radius.Y), 0); }
        static BezierSegment CreateCubicBezierSegment(SvgCommandBase command) { return new BezierSegment(command.Points[0].ToPoint(), command.Points[1].ToPoint(), command.Points[2].ToPoint()); }
        static BezierSegment CreateShortCubicBezierSegment(ShapeSegment prevSegment, SvgCommandBase command) {
            // Reflects the previous cubic's second control point through its end point to get the
            // implied first control point: an end of (10,10) with a control of (8,6) gives
            // (12,14). After any other segment, the previous end point is used.
            Point point1 = prevSegment.Point;
            var bezierSegment = prevSegment as BezierSegment;
            if(bezierSegment != null)
                point1 = bezierSegment.Point + (bezierSegment.Point - bezierSegment.Point2);
            return new BezierSegment(point1, command.Points[0].ToPoint(), command.Points[1].ToPoint());
        }
        static QuadraticBezierSegment CreateQuadraticBezierSegment(SvgCommandBase command) { return new QuadraticBezierSegment(command.Points[0].ToPoint(), command.Points[1].ToPoint()); }
        static QuadraticBezierSegment CreateShortQuadraticBezierSegment(ShapeSegment prevSegment, SvgCommandBase command) {
            // Uses the same reflection as the cubic shorthand, applied to the previous quadratic's
            // single control point.
            Point point1 = prevSegment.Point;
            var quadraticBezierSegment = prevSegment as QuadraticBezierSegment;
            if(quadraticBezierSegment != null)
                point1 = quadraticBezierSegment.Point + (quadraticBezierSegment.Point - quadraticBezierSegment.Point1);
            return new QuadraticBezierSegment(point1, command.Points[0].ToPoint());
        }
        public PathElement CreatePath(SvgPath path) {
            if(!IsValidSvgPath(path)) return null;
            var openSegments = GetOpenSubPathStartCommands(path.CommandCollection);
            // Close commands produce no segment, and closing is carried by each move's geometry
            // kind instead.
            var resultEnumerable = path.CommandCollection.Where(x => (x.CommandAction != SvgCommandAction.Close));
            ShapeSegment prevSegment = null;
            // A move counts as closed unless the first pass listed it as starting an open subpath.
            Func<SvgCommandBase, bool> getIsClosed = (SvgCommandBase command) => !openSegments.Contains(command);
            var matcher = GetCommandMatcher(() => prevSegment, getIsClosed);
            var lines = new List<ShapeSegment>();
            foreach(var svgCommand in resultEnumerable) {
                // prevSegment is assigned before the next command is matched, so shorthand curves
                // read the segment just built.
                prevSegment = matcher(svgCommand);
                lines.Add(prevSegment);
            }
            // The first command, always a move, supplies the start point and kind, so its own
            // segment is dropped by Skip(1). Later moves stay in the list as MoveSegments.
            var command0 = resultEnumerable.First();
            return PathElement.Create(command0.GeneralPoint.ToPoint(), lines.Skip(1).ToArray(), GetGeometryKind(getIsClosed(command0)));
        }
        public PathElement CreatePolygon(SvgPolygon polygon) { return CreatePolyline(polygon.PointCollection, GeometryKind.ClosedFilled); }
        /// <summary>
        /// Polylines get GeometryKind.None, while polygons get ClosedFilled.
        /// </summary>
        public PathElement CreatePolyline(SvgPolyline polyine) { return CreatePolyline(polyine.PointCollection, GeometryKind.None); }
        public PathElement CreateRectangle(SvgRectangle rectangle) {
            return BasicShapes.GetRectanglePath(rectangle.Width, rectangle.Height).Offset(rectangle.Location.ToPoint());
        }
    }
}
