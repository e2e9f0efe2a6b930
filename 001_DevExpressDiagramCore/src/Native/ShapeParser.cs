/*
 * Turns a shape tree into a stream of drawing calls. ShapeSegmentProcessContext holds one callback
 * per segment kind. ShapeParserBase.Parse supplies callbacks that forward each segment to an
 * abstract drawing method. While walking, the parser keeps an accumulated transform that is pushed
 * and popped around groups and paths, and a current point that marks where the next segment
 * starts. For each path, subclasses receive BeginFigure, then one call per segment, then
 * EndFigure, all while that path's transform is in effect.
 */
using System;
using System.Windows;
using System.Windows.Media;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Native {
    /// <summary>
    /// A callback may be passed as null, as GetIsFilled does for every kind except move.
    /// </summary>
    public sealed class ShapeSegmentProcessContext {
        readonly Action<MoveSegment> ProcessMove;
        readonly Action<LineSegment> ProcessLine;
        readonly Action<ArcSegment> ProcessArc;
        readonly Action<QuadraticBezierSegment> ProcessQuadraticBezier;
        readonly Action<BezierSegment> ProcessBezier;

        public ShapeSegmentProcessContext(
            Action<MoveSegment> move, Action<LineSegment> line, Action<ArcSegment> arc,
            Action<QuadraticBezierSegment> quadraticBezier, Action<BezierSegment> bezier
            ) {
            ProcessMove = move;
            ProcessLine = line;
            ProcessArc = arc;
            ProcessQuadraticBezier = quadraticBezier;
            ProcessBezier = bezier;
        }

        public void ProcessLineSegment(LineSegment segment) {
            ProcessLine.Do(x => x(segment));
        }

        public void ProcessMoveSegment(MoveSegment segment) {
            ProcessMove.Do(x => x(segment));
        }

        public void ProcessArcSegment(ArcSegment segment) {
            ProcessArc.Do(x => x(segment));
        }

        public void ProcessQuadraticBezierSegment(QuadraticBezierSegment segment) {
            ProcessQuadraticBezier.Do(x => x(segment));
        }

        public void ProcessBezierSegment(BezierSegment segment) {
            ProcessBezier.Do(x => x(segment));
        }
    }

    public abstract class ShapeParserBase {
        /// <summary>
        /// Accumulated transform from the root down to the element being parsed.
        /// </summary>
        Matrix currentMatrix = Matrix.Identity;
        protected bool IsSmoothJoin { get; private set; }
        protected Point CurrentPoint { get; private set; }
        protected Matrix Matrix { get { return currentMatrix; } }

        public void Parse(ShapeGeometry shape) {
            if(shape == null)
                return;
            // Every segment is passed as stroked, and arcs always get isLargeArc false. The arc
            // size is computed from the arc and CurrentPoint, which still holds the arc's start
            // when this runs.
            var context = new ShapeSegmentProcessContext(
                move => MoveTo(move.Point, move.Kind.IsFilled(), move.Kind.IsClosed()),
                line => LineTo(line.Point, true),
                arc => ArcTo(arc.Point, MathHelper.GetArcSize(arc, CurrentPoint), arc.RotationAngle, false, arc.Direction, true),
                x => QuadraticBezierTo(x.Point1, x.Point, true),
                x => BezierTo(x.Point1, x.Point2, x.Point, true));
            shape.IterateElements(
                path => {
                    PushTransform(path.Matrix);
                    // Resetting CurrentPoint to the path start makes it the start point of the
                    // first segment.
                    CurrentPoint = path.Start;
                    IsSmoothJoin = path.IsSmoothJoin;
                    BeginFigure(path);
                    foreach(var segment in path.Segments) {
                        segment.ApplyToContext(context);
                        // The update comes after ApplyToContext, so each override sees its
                        // segment's start in CurrentPoint.
                        CurrentPoint = segment.Point;
                    }
                    EndFigure(path);
                    // The pop comes after EndFigure, so EndFigure still works under this path's
                    // matrix.
                    PopTransform(path.Matrix);
                },
                group => PushTransform(group.Matrix),
                group => PopTransform(group.Matrix)
            );
        }
        void PushTransform(Matrix matrix) {
            // Pre-multiplying makes the inner element's transform apply first. For example, with a
            // group translation of (10,0) and a path scale of 2, the point (1,1) becomes (2,2) and
            // then (12,2).
            currentMatrix = matrix * currentMatrix;
        }
        void PopTransform(Matrix matrix) {
            // Matrix is a struct, so Invert changes only this copy; pre-multiplying by the inverse
            // undoes the matching push, since M⁻¹·(M·C) = C. WPF's Invert throws for a
            // non-invertible matrix.
            matrix.Invert();
            currentMatrix = matrix * currentMatrix;
        }

        protected abstract void BeginFigure(PathElement start);
        protected abstract void EndFigure(PathElement path);
        protected abstract void MoveTo(Point point, bool isFilled, bool isClosed);
        protected abstract void LineTo(Point point, bool isStroked);
        protected abstract void ArcTo(Point point, Size size, double rotationAngle, bool isLargeArc, SweepDirectionKind sweepDirection, bool isStroked);
        protected abstract void BezierTo(Point point1, Point point2, Point point3, bool isStroked);
        protected abstract void QuadraticBezierTo(Point point1, Point point2, bool isStroked);

    }
}
