/*
 * Holds immutable segments of a shape's path, each ending at Point. Offset, Rotate and Scale build
 * a WPF Matrix and hand it to the subclass's Transform, which returns a new segment and leaves the
 * original as it was. ApplyToContext sends each segment kind to its own method on the processing
 * context. ConvertToString writes the segment in path-markup form, using the invariant culture and
 * a numeric format supplied by the caller. Arcs transform their radii as a vector and reverse
 * their sweep under mirroring transforms; Bezier segments transform every point.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core {
	public abstract class ShapeSegment {
		readonly Point point;
		protected ShapeSegment(Point point) {
			this.point = point;
		}
		public Point Point { get { return point; } }
		/// <summary>
		/// Implementations return a new segment, so the public transforms never change this one.
		/// </summary>
		protected abstract ShapeSegment Transform(Matrix m);
		internal abstract void ApplyToContext(ShapeSegmentProcessContext context);
		internal abstract string ConvertToString(string format);
		public ShapeSegment Offset(Point offset) {
			Matrix m = Matrix.Identity;
			// A pure translation; Matrix.Transform of a Vector ignores translation, so arc radii
			// stay as they are.
			m.Translate(offset.X, offset.Y);
			return Transform(m);
		}
		public ShapeSegment Rotate(double angle) {
			Matrix m = Matrix.Identity;
			// WPF Matrix.Rotate takes degrees and turns about the origin, not about the shape's
			// centre.
			m.Rotate(angle);
			return Transform(m);
		}
		public ShapeSegment Scale(double scaleX, double scaleY) {
			Matrix m = Matrix.Identity;
			// Scales about the origin; a negative factor mirrors the segment, which arcs handle
			// through the determinant.
			m.Scale(scaleX, scaleY);
			return Transform(m);
		}
		internal static string FormatPoint(Point p, string format) {
			// The caller's format is placed in each placeholder, and the invariant culture keeps
			// the decimal point from clashing with the comma: format "0.##" and point (1.5, 2)
			// give "1.5,2".
			return string.Format(CultureInfo.InvariantCulture, "{0:" + format + "},{1:" + format + "}", p.X, p.Y);
		}
	}
	/// <summary>
	/// An elliptical arc to Point. A null Size takes the radii from the distance to the current point.
	/// </summary>
	public class ArcSegment : ShapeSegment {
		readonly Size? size;
		readonly SweepDirectionKind direction;
		readonly double rotationAngle;
		public ArcSegment(Point point, SweepDirectionKind direction, Size? size, double rotationAngle) : base(point) {
			this.size = size;
			this.direction = direction;
			this.rotationAngle = rotationAngle;
		}
		public static ArcSegment Create(Point point, Size? size, SweepDirectionKind direction) {
			return new ArcSegment(point, direction, size, 0);
		}
		public static ArcSegment Create(double x, double y, SweepDirectionKind direction) {
			return new ArcSegment(new Point(x, y), direction, null, 0);
		}
		public static ArcSegment Create(double x, double y, Size size, SweepDirectionKind direction) {
			return new ArcSegment(new Point(x, y), direction, size, 0);
		}
		public Size? Size { get { return size; } }
		public SweepDirectionKind Direction { get { return direction; } }
		public double RotationAngle { get { return rotationAngle; } }
		protected override ShapeSegment Transform(Matrix m) {
			Size? newSize = size;
			if(size.HasValue) {
				// Scale(-2, 1) maps radii (10, 5) to the vector (-20, 5), and Abs makes that (20,
				// 5). Under a rotation, width and height mix.
				Vector v = m.Transform(new Vector(size.Value.Width, size.Value.Height));
				newSize = new Size(System.Math.Abs(v.X), System.Math.Abs(v.Y));
			}
			// A negative determinant means the transform mirrors the arc, so a clockwise sweep
			// must become counterclockwise to trace the same curve. For example, Scale(-1, 1) has
			// determinant -1. The rotation angle is carried over unchanged.
			SweepDirectionKind newDirection = m.Determinant < 0 ? direction.Invert() : direction;
			return new ArcSegment(m.Transform(Point), newDirection, newSize, rotationAngle);
		}
		internal override void ApplyToContext(ShapeSegmentProcessContext context) {
			context.ProcessArcSegment(this);
		}
		internal override string ConvertToString(string format) {
			// A null size is written as radii 0,0 and the large-arc flag is always 0. For example,
			// radii (10, 5) clockwise to (20, 30) give "A10,5 0 0 1 20,30".
			Size s = size ?? new Size();
			return string.Format(CultureInfo.InvariantCulture, "A{0:" + format + "},{1:" + format + "} {2:" + format + "} 0 {3} {4}",
				s.Width, s.Height, rotationAngle, direction == SweepDirectionKind.Clockwise ? 1 : 0, FormatPoint(Point, format));
		}
	}
	/// <summary>
	/// A cubic Bezier curve to Point with the control points Point1 and Point2.
	/// </summary>
	public class BezierSegment : ShapeSegment {
		readonly Point point1, point2;
		public BezierSegment(Point point1, Point point2, Point point) : base(point) {
			this.point1 = point1;
			this.point2 = point2;
		}
		public static BezierSegment Create(Point point1, Point point2, Point point) {
			return new BezierSegment(point1, point2, point);
		}
		public Point Point1 { get { return point1; } }
		public Point Point2 { get { return point2; } }
		protected override ShapeSegment Transform(Matrix m) {
			// Every control point and the end point go through the same matrix, so the curve keeps
			// its shape under the transform.
			return new BezierSegment(m.Transform(point1), m.Transform(point2), m.Transform(Point));
		}
		internal override void ApplyToContext(ShapeSegmentProcessContext context) {
			context.ProcessBezierSegment(this);
		}
		internal override string ConvertToString(string format) {
			return "C" + FormatPoint(point1, format) + " " + FormatPoint(point2, format) + " " + FormatPoint(Point, format);
		}
	}
	/// <summary>
	/// A quadratic Bezier curve to Point with the control point Point1.
	/// </summary>
	public class QuadraticBezierSegment : ShapeSegment {
		readonly Point point1;
		public QuadraticBezierSegment(Point point1, Point point) : base(point) {
			this.point1 = point1;
		}
		public static QuadraticBezierSegment Create(Point point1, Point point) {
			return new QuadraticBezierSegment(point1, point);
		}
		public Point Point1 { get { return point1; } }
		protected override ShapeSegment Transform(Matrix m) {
			return new QuadraticBezierSegment(m.Transform(point1), m.Transform(Point));
		}
		internal override void ApplyToContext(ShapeSegmentProcessContext context) {
			context.ProcessQuadraticBezierSegment(this);
		}
		internal override string ConvertToString(string format) {
			// "Q" is followed by the control point and then the end point, e.g. "Q5,0 10,10".
			return "Q" + FormatPoint(point1, format) + " " + FormatPoint(Point, format);
		}
	}
}
