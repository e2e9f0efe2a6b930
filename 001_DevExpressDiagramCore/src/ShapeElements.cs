/*
 * Immutable building blocks for shape geometry: every element carries a transform matrix; a group
 * holds child elements, and a path holds a start point, segments, a geometry kind and a style.
 * Changes never mutate an instance; the Clone overloads build a new one, and a null argument means
 * "keep the current value". Any element converts implicitly to ShapeGeometry. Segments map their
 * point through a matrix, hand themselves to a ShapeSegmentProcessContext through a per-type
 * callback, and render as path text with an M or L prefix.
 */
using System.Windows;
using System.Windows.Media;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Collections.ObjectModel;
using DevExpress.Internal;
using DevExpress.Diagram.Core.Native;
using Point = System.Windows.Point;
using Color = System.Drawing.Color;

namespace DevExpress.Diagram.Core {
    public abstract class ShapeElement {
        readonly Matrix matrixCore;
        public Matrix Matrix { get { return matrixCore; } }
        public ShapeElement(Matrix transformMatrix) {
            this.matrixCore = transformMatrix;
        }
        /// <summary>
        /// A null matrix keeps this element's own matrix in the copy.
        /// </summary>
        internal abstract ShapeElement Clone(Matrix? matrix = null);
        /// <summary>
        /// Wraps the element in a new ShapeGeometry, so an element can be passed wherever a
        /// geometry is expected.
        /// </summary>
        public static implicit operator ShapeGeometry(ShapeElement container) {
            return new ShapeGeometry(container);
        }
    }
    public class GroupElement : ShapeElement {
        public readonly ReadOnlyCollection<ShapeElement> Items;
        public static GroupElement Create(IList<ShapeElement> items, Matrix? transformMatrix = null) {
            return new GroupElement(items, transformMatrix ?? Matrix.Identity);
        }
        /// <summary>
        /// The cast is needed because a ShapeElement[] argument would otherwise bind back to this
        /// params overload and recurse forever.
        /// </summary>
        public static GroupElement Create(params ShapeElement[] items) { return Create((IList<ShapeElement>)items); }
        public GroupElement(IList<ShapeElement> items, Matrix transformMatrix) : base(transformMatrix) {
            // ReadOnlyCollection wraps the caller's list without copying it, so later changes to
            // that list show through Items.
            this.Items = new ReadOnlyCollection<ShapeElement>(items);
        }
        internal override ShapeElement Clone(Matrix? matrix) {
            return Clone(null, matrix);
        }
        ShapeElement Clone(IList<ShapeElement> items = null, Matrix? matrix = null) {
            // Null arguments keep the current items and matrix.
            return new GroupElement(items ?? this.Items, matrix ?? this.Matrix);
        }
    }
    public class PathElement : ShapeElement {
        readonly Point startCore;
        public Point Start { get { return this.startCore; } }
        public readonly ShapeSegmentCollection Segments;
        public readonly bool IsSmoothJoin;
        public readonly GeometryKind Kind;
        public readonly PathElementStyle Style;
        public static PathElement Create(Point? start = null, ShapeSegmentCollection segments = null, GeometryKind kind = GeometryKind.ClosedFilled, bool isSmoothJoin = false, PathElementStyle style = null, Matrix? transformMatrix = null) {
            // Defaults: start at the origin, no segments (the empty array converts implicitly),
            // ClosedFilled, no smooth join, a default style and the identity matrix.
            return new PathElement(start ?? new Point(), segments ?? new ShapeSegment[0], kind, isSmoothJoin, style ?? PathElementStyle.Create(), transformMatrix ?? Matrix.Identity);
        }
        public PathElement(Point start, ShapeSegmentCollection segments, GeometryKind kind, bool isSmoothJoin, PathElementStyle style, Matrix transformMatrix) : base(transformMatrix) {
            this.startCore = start;
            this.Segments = segments;
            this.Kind = kind;
            this.IsSmoothJoin = isSmoothJoin;
            this.Style = style;
        }
        public PathElement WithSegments(IEnumerable<ShapeSegment> segments) {
            // The sequence is materialized into an array; start, kind, style and matrix are kept.
            return Clone(segments: segments.ToArray());
        }
        internal PathElement Offset(Point p) {
            // Moves the start and each segment by p; the matrix, kind and style are unchanged.
            return Clone(start: Start.OffsetPoint(p), segments: Segments.Select(x => x.Offset(p)).ToArray());
        }
        internal ShapeSegmentCollection GetSegments() {
            // Prepends a MoveSegment at Start that carries the path's Kind; a path with two line
            // segments yields three segments, and the first is the move.
            return MoveSegment.Create(this.Start, this.Kind).Yield().Concat<ShapeSegment>(Segments).ToArray();
        }
        internal override ShapeElement Clone(Matrix? matrix = null) {
            return Clone(transformMatrix: matrix);
        }
        /// <summary>
        /// Because null always means "keep", this method cannot reset the style to null.
        /// </summary>
        internal PathElement Clone(Point? start = null, ShapeSegmentCollection segments = null, GeometryKind? kind = null, bool? isSmoothJoin = null, PathElementStyle style = null, Matrix? transformMatrix = null) {
            return new PathElement(start ?? this.Start, segments ?? this.Segments, kind ?? this.Kind, isSmoothJoin ?? this.IsSmoothJoin, style ?? this.Style, transformMatrix ?? this.Matrix);
        }
    }
    public class ShapeSegmentCollection : ReadOnlyCollection<ShapeSegment> {
        public static ShapeSegmentCollection Create(params ShapeSegment[] segments) { return new ShapeSegmentCollection(segments); }
        /// <summary>
        /// Lets arrays be passed wherever a collection is expected, as Create and WithSegments do.
        /// </summary>
        public static implicit operator ShapeSegmentCollection(ShapeSegment[] segments) { return new ShapeSegmentCollection(segments); }
        public ShapeSegmentCollection(IList<ShapeSegment> segments) : base(segments) { }
        public ShapeSegmentCollection(params ShapeSegment[] segments) : base(segments) { }
    }
    public class LineSegment : ShapeSegment {
        public LineSegment(Point point) : base(point) {
        }
        public static LineSegment Create(Point point) {
            return new LineSegment(point);
        }
        public static LineSegment Create(double x, double y) {
            return new LineSegment(new Point(x, y));
        }
        /// <summary>
        /// Returns a new segment of the same type, with its point mapped through the matrix.
        /// </summary>
        protected override ShapeSegment Transform(Matrix m) {
            return new LineSegment(m.Transform(this.Point));
        }
        /// <summary>
        /// Double dispatch: the context is told which concrete segment type it received.
        /// </summary>
        internal override void ApplyToContext(ShapeSegmentProcessContext context) {
            context.ProcessLineSegment(this);
        }
        internal override string ConvertToString(string format) {
            // The format is spliced into the composite format string; with "F1", the point (1,
            // 2.5) renders as "L1.0,2.5" under the invariant culture.
            return string.Format(CultureInfo.InvariantCulture, "L{0:" + format + "}", Point);
        }
    }
    public class MoveSegment : ShapeSegment {
        public static MoveSegment Create(Point point, GeometryKind kind = GeometryKind.ClosedFilled) {
            return new MoveSegment(point, kind);
        }
        readonly GeometryKind kindCore;
        public GeometryKind Kind { get { return kindCore; } }
        public MoveSegment(Point point, GeometryKind kind) : base(point) {
            this.kindCore = kind;
        }
        protected override ShapeSegment Transform(Matrix m) {
            // The geometry kind is kept when the point is transformed.
            return new MoveSegment(m.Transform(this.Point), this.Kind);
        }
        internal override void ApplyToContext(ShapeSegmentProcessContext context) {
            context.ProcessMoveSegment(this);
        }
        internal override string ConvertToString(string format) {
            // Only the point is written; the geometry kind does not appear in the text.
            return string.Format(CultureInfo.InvariantCulture, "M{0:" + format + "}", Point);
        }
    }
    public class PathElementStyle {
        const float DefaultBrightness = 0f;
        /// <summary>
        /// Colors, thickness and dash array stay null when not given.
        /// </summary>
        public static PathElementStyle Create(float fillBrightness = 0, Color? fillColor = null, Color? strokeColor = null, double? strokeThickness = null, DiagramDoubleCollection strokeDashArray = null) {
            return new PathElementStyle(fillBrightness, fillColor, strokeColor, strokeThickness, strokeDashArray);
        }
        /// <summary>
        /// Overload choice follows the argument type: a double picks this stroke-width overload,
        /// while a float or an int literal picks the brightness overload above. This one passes
        /// DefaultBrightness and no dash array.
        /// </summary>
        public static PathElementStyle Create(double strokeWidth, Color? fill = null, Color? stroke = null) { return Create(DefaultBrightness, fill, stroke, strokeWidth); }
        readonly float fillBrightness;
        readonly Color? fillColor, strokeColor;
        readonly double? strokeThickness;
        readonly DiagramDoubleCollection strokeDashArray;
        public float FillBrightness { get { return fillBrightness; } }
        public Color? FillColor { get { return fillColor; } }
        public Color? StrokeColor { get { return strokeColor; } }
        public double? StrokeThickness { get { return strokeThickness; } }
        public DiagramDoubleCollection StrokeDashArray { get { return strokeDashArray; } }
        /// <summary>
        /// Internal, so code outside the assembly builds styles through Create.
        /// </summary>
        internal PathElementStyle(float fillBrightness, Color? fillColor, Color? strokeColor, double? strokeThickness, DiagramDoubleCollection strokeDashArray = null) {
            this.fillBrightness = fillBrightness;
            this.fillColor = fillColor;
            this.strokeColor = strokeColor;
            this.strokeThickness = strokeThickness;
            this.strokeDashArray = strokeDashArray;
        }
    }
}
