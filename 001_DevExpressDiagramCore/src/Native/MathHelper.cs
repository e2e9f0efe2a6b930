/*
 * Geometry and colour helpers built on System.Windows points, sizes, rects, vectors and matrices,
 * with no state of their own. Tolerant comparisons (AreEqual and its wrappers) are the base for
 * RemoveBias, which snaps a new value back to the old one when the two differ only by rounding
 * noise; RemoveBiasAndGetChangedSides uses that to tell which rect sides really moved. Most rect
 * and size helpers return Rect.Empty or Size.Empty unchanged and clamp computed widths and heights
 * at zero. BoundedRect combines Rotate with GetContainingRect. Arc bounds, arc-line crossings and
 * Bezier bounds are all computed from sampled points, and GetArcPoints produces the arc samples.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Color = System.Drawing.Color;

namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// Geometry of points, sizes, rects, paddings, rotated rects, arcs and Bezier curves used by layout, shapes and
	/// input. Angles are in degrees unless a name says Rad. The "Nota" checks look for NaN only: an infinite
	/// coordinate (as in Rect.Empty) is a value.
	/// </summary>
	public static class MathHelper {
		/// <summary>
		/// Absolute tolerance, used as the default by the comparison and bias helpers; it is not
		/// scaled by the size of the values compared.
		/// </summary>
		public const double Epsilon = 1e-10;
		#region comparisons
		public static bool IsNaN(double value) {
			return double.IsNaN(value);
		}
		/// <summary>
		/// The a == b test lets two equal infinities match, because their difference is NaN and
		/// would fail the tolerance test.
		/// </summary>
		public static bool AreEqual(double a, double b, double epsilon = Epsilon) {
			return a == b || Math.Abs(a - b) < epsilon;
		}
		public static bool AreEqual(Point a, Point b, double epsilon = Epsilon) {
			return AreEqual(a.X, b.X, epsilon) && AreEqual(a.Y, b.Y, epsilon);
		}
		public static bool AreEqual(Size a, Size b, double epsilon = Epsilon) {
			return AreEqual(a.Width, b.Width, epsilon) && AreEqual(a.Height, b.Height, epsilon);
		}
		public static bool AreEqual(Rect a, Rect b, double epsilon = Epsilon) {
			// An empty rect is compared exactly, so it equals only another empty rect; otherwise
			// the location and size are compared within the tolerance.
			return a.IsEmpty || b.IsEmpty ? a == b : AreEqual(a.Location, b.Location, epsilon) && AreEqual(a.Size, b.Size, epsilon);
		}
		public static bool AreEqual(ThicknessInfo a, ThicknessInfo b, double epsilon = Epsilon) {
			return AreEqual(a.Left, b.Left, epsilon) && AreEqual(a.Top, b.Top, epsilon) && AreEqual(a.Right, b.Right, epsilon) && AreEqual(a.Bottom, b.Bottom, epsilon);
		}
		/// <summary>
		/// True only when a exceeds b by at least epsilon, so 1 + 1e-11 is not greater than 1 with
		/// the default tolerance.
		/// </summary>
		public static bool IsGreaterThan(this double a, double b, double epsilon = Epsilon) {
			return a > b && !AreEqual(a, b, epsilon);
		}
		public static bool IsLessThan(this double a, double b, double epsilon = Epsilon) {
			return a < b && !AreEqual(a, b, epsilon);
		}
		public static bool IsNotaPoint(Point point) {
			return double.IsNaN(point.X) || double.IsNaN(point.Y);
		}
		public static bool IsNotaSize(this Size size) {
			// Size.Empty is excluded first, so an empty size never counts as "not a size".
			return !size.IsEmpty && (double.IsNaN(size.Width) || double.IsNaN(size.Height));
		}
		public static bool IsNotaRect(this Rect rect) {
			return !rect.IsEmpty && (IsNotaPoint(rect.Location) || IsNotaSize(rect.Size));
		}
		public static bool IsInfiniteRect(this Rect rect) {
			return !rect.IsEmpty && (double.IsInfinity(rect.X) || double.IsInfinity(rect.Y) || double.IsInfinity(rect.Width) || double.IsInfinity(rect.Height));
		}
		/// <summary>
		/// The value, or current when they differ by less than epsilon (so rounding noise does not count as a change).
		/// </summary>
		public static double RemoveBias(this double value, double current, double epsilon = Epsilon) {
			// Example: RemoveBias(10.00000000001, 10) gives exactly 10, while RemoveBias(10.5, 10)
			// gives 10.5.
			return AreEqual(value, current, epsilon) ? current : value;
		}
		public static Point RemoveBias(this Point value, Point current, double epsilon = Epsilon) {
			return new Point(RemoveBias(value.X, current.X, epsilon), RemoveBias(value.Y, current.Y, epsilon));
		}
		public static Size RemoveBias(this Size value, Size current, double epsilon = Epsilon) {
			// When either size is empty, no per-component snapping is done.
			if(value.IsEmpty || current.IsEmpty)
				return value;
			return new Size(RemoveBias(value.Width, current.Width, epsilon), RemoveBias(value.Height, current.Height, epsilon));
		}
		public static Rect RemoveBias(this Rect value, Rect current, double epsilon = Epsilon) {
			if(value.IsEmpty || current.IsEmpty)
				return value;
			return new Rect(RemoveBias(value.Location, current.Location, epsilon), RemoveBias(value.Size, current.Size, epsilon));
		}
		public static ThicknessInfo RemoveBias(this ThicknessInfo value, ThicknessInfo current, double epsilon = Epsilon) {
			return new ThicknessInfo(RemoveBias(value.Left, current.Left, epsilon), RemoveBias(value.Top, current.Top, epsilon), RemoveBias(value.Right, current.Right, epsilon), RemoveBias(value.Bottom, current.Bottom, epsilon));
		}
		/// <summary>
		/// Removes the bias of each side of newBounds against oldBounds and returns the sides that really moved.
		/// </summary>
		public static Sides RemoveBiasAndGetChangedSides(ref Rect newBounds, Rect oldBounds, double epsilon = Epsilon) {
			double left = RemoveBias(newBounds.Left, oldBounds.Left, epsilon);
			double top = RemoveBias(newBounds.Top, oldBounds.Top, epsilon);
			double right = RemoveBias(newBounds.Right, oldBounds.Right, epsilon);
			double bottom = RemoveBias(newBounds.Bottom, oldBounds.Bottom, epsilon);
			// The rect is rebuilt from the four snapped sides and clamped at zero size. Example:
			// old (0,0,10,10) and new (1e-11,0,12,10) give left 0 and right 12, so the result is
			// (0,0,12,10) and only Sides.Right is reported.
			newBounds = new Rect(left, top, Math.Max(0, right - left), Math.Max(0, bottom - top));
			Sides sides = Sides.None;
			// Exact inequality is enough here, because a side within tolerance was replaced by the
			// old value itself.
			if(left != oldBounds.Left) sides |= Sides.Left;
			if(top != oldBounds.Top) sides |= Sides.Top;
			if(right != oldBounds.Right) sides |= Sides.Right;
			if(bottom != oldBounds.Bottom) sides |= Sides.Bottom;
			return sides;
		}
		public static Sides RemoveBiasAndGetChangedSides(ref Rect_Angle newBounds, Rect_Angle oldBounds, double epsilon = Epsilon) {
			Rect rect = newBounds.Rect;
			Sides sides = RemoveBiasAndGetChangedSides(ref rect, oldBounds.Rect, epsilon);
			// Only the rect is snapped; the new angle is kept as given and plays no part in the
			// returned sides.
			newBounds = new Rect_Angle(rect, newBounds.Angle);
			return sides;
		}
		public static double ValidateValue(double value, double min, double max) {
			// This clamps value to [min, max]. If min is greater than max, the result is min.
			return Math.Max(min, Math.Min(max, value));
		}
		public static double CoerceMinValue(this double value, double min) {
			return Math.Max(value, min);
		}
		public static Size CoerceMinSize(this Size size, Size min) {
			return new Size(Math.Max(size.Width, min.Width), Math.Max(size.Height, min.Height));
		}
		/// <summary>
		/// Math.Round with no mode rounds midpoints to even, so 2.5 gives 2 and 3.5 gives 4.
		/// </summary>
		public static double Round(this double value, int digits = 0) {
			return Math.Round(value, digits);
		}
		public static Point Round(this Point point, int digits = 0) {
			return new Point(Math.Round(point.X, digits), Math.Round(point.Y, digits));
		}
		public static Size Round(this Size size, int digits = 0) {
			return size.IsEmpty ? size : new Size(Math.Round(size.Width, digits), Math.Round(size.Height, digits));
		}
		public static Rect Round(this Rect rect, int digits = 0) {
			return rect.IsEmpty ? rect : new Rect(Round(rect.Location, digits), Round(rect.Size, digits));
		}
		#endregion
		#region points, sizes, rects
		public static Point OffsetPoint(this Point point, Point offset) {
			return new Point(point.X + offset.X, point.Y + offset.Y);
		}
		public static Point OffsetPoint(this Point point, Vector offset) {
			return new Point(point.X + offset.X, point.Y + offset.Y);
		}
		public static Point OffsetX(this Point point, double offset) {
			return new Point(point.X + offset, point.Y);
		}
		public static Point OffsetY(this Point point, double offset) {
			return new Point(point.X, point.Y + offset);
		}
		public static Point SetX(this Point point, double x) {
			return new Point(x, point.Y);
		}
		public static Point SetY(this Point point, double y) {
			return new Point(point.X, y);
		}
		public static Point InvertPoint(this Point point) {
			return new Point(-point.X, -point.Y);
		}
		public static Point ScalePoint(this Point point, double scale) {
			return new Point(point.X * scale, point.Y * scale);
		}
		public static Point ToPoint(this Size size) {
			return new Point(size.Width, size.Height);
		}
		public static Point ToPoint(this Vector vector) {
			return new Point(vector.X, vector.Y);
		}
		public static Size ToSize(this Point point) {
			// Absolute values are taken because a WPF Size rejects a negative width or height.
			return new Size(Math.Abs(point.X), Math.Abs(point.Y));
		}
		/// <summary>
		/// The vector from one point to another, as a point.
		/// </summary>
		public static Point GetOffset(this Point from, Point to) {
			return new Point(to.X - from.X, to.Y - from.Y);
		}
		public static double Distance(Point a, Point b) {
			return (b - a).Length;
		}
		/// <summary>
		/// The point at factor along the way from p1 to p2 (0 gives p1, 1 gives p2).
		/// </summary>
		public static Point GetPointPosition(Point p1, double factor, Point p2) {
			return new Point(p1.X + (p2.X - p1.X) * factor, p1.Y + (p2.Y - p1.Y) * factor);
		}
		public static Size ScaleSize(this Size size, double scale) {
			return size.IsEmpty ? size : new Size(size.Width * scale, size.Height * scale);
		}
		public static Size ScaleSize(this Size size, Size scale) {
			return size.IsEmpty ? size : new Size(size.Width * scale.Width, size.Height * scale.Height);
		}
		public static Size InflateSize(this Size size, ThicknessInfo thickness) {
			// A negative thickness that exceeds the size yields zero rather than a negative
			// dimension.
			return new Size(Math.Max(0, size.Width + thickness.Left + thickness.Right), Math.Max(0, size.Height + thickness.Top + thickness.Bottom));
		}
		public static Rect OffsetRect(this Rect rect, Point offset) {
			return rect.IsEmpty ? rect : new Rect(OffsetPoint(rect.Location, offset), rect.Size);
		}
		// The Set[Side] helpers move one side and keep the opposite one.
		public static Rect SetLeft(this Rect rect, double left) {
			// Example: (0,0,10,5).SetLeft(12) gives (12,0,0,5); the width cannot go below zero
			// once the new left passes the right side.
			return new Rect(left, rect.Y, Math.Max(0, rect.Right - left), rect.Height);
		}
		public static Rect SetTop(this Rect rect, double top) {
			return new Rect(rect.X, top, rect.Width, Math.Max(0, rect.Bottom - top));
		}
		public static Rect SetRight(this Rect rect, double right) {
			return new Rect(rect.X, rect.Y, Math.Max(0, right - rect.X), rect.Height);
		}
		public static Rect SetBottom(this Rect rect, double bottom) {
			return new Rect(rect.X, rect.Y, rect.Width, Math.Max(0, bottom - rect.Y));
		}
		public static Rect SetLocation(this Rect rect, Point location) {
			return new Rect(location, rect.Size);
		}
		public static Rect SetSize(this Rect rect, Size size) {
			return new Rect(rect.Location, size);
		}
		/// <summary>
		/// Grows the rect by the thickness on each side (a negative thickness shrinks it, never below zero size).
		/// </summary>
		public static Rect InflateRect(this Rect rect, ThicknessInfo thickness) {
			if(rect.IsEmpty)
				return rect;
			// Example: (10,10,20,20) inflated by 5 gives (5,5,30,30). Inflated by -15 it gives
			// (25,25,0,0), because the width 20 - 30 is clamped to 0.
			return new Rect(rect.X - thickness.Left, rect.Y - thickness.Top,
				Math.Max(0, rect.Width + thickness.Left + thickness.Right), Math.Max(0, rect.Height + thickness.Top + thickness.Bottom));
		}
		public static Rect_Angle InflateRect(Rect_Angle rect, ThicknessInfo thickness) {
			return new Rect_Angle(InflateRect(rect.Rect, thickness), rect.Angle);
		}
		public static Rect InflateRect(this Rect rect, double value) {
			return InflateRect(rect, new ThicknessInfo(value));
		}
		public static Rect Intersection(Rect a, Rect b) {
			return Rect.Intersect(a, b);
		}
		/// <summary>
		/// The part of the rect inside the area (whose sides may be infinite); empty when they do not meet.
		/// </summary>
		public static Rect Intersection(this RectArea area, Rect rect) {
			if(rect.IsEmpty)
				return rect;
			// Infinite area sides lose to the rect's finite sides in Max and Min. Rects that only
			// touch give a zero-width or zero-height rect, not Rect.Empty, because the test is
			// strict.
			double left = Math.Max(area.Left, rect.Left), top = Math.Max(area.Top, rect.Top);
			double right = Math.Min(area.Right, rect.Right), bottom = Math.Min(area.Bottom, rect.Bottom);
			return right < left || bottom < top ? Rect.Empty : new Rect(left, top, right - left, bottom - top);
		}
		// Computed by hand: Mono's Rect.Union of Rect.Empty gives NaN.
		public static Rect GetContainingRect(this IEnumerable<Rect> rects) {
			// Empty rects are dropped, and each remaining rect contributes its top-left and
			// bottom-right corners to the point overload.
			return GetContainingRect(rects.Where(x => !x.IsEmpty).SelectMany(x => new[] { x.TopLeft, x.BottomRight }));
		}
		public static Rect GetContainingRect(this IEnumerable<Rect_Angle> rects) {
			return GetContainingRect(rects.Select(x => BoundedRect(x)));
		}
		public static Rect GetContainingRect(this IEnumerable<Point> points) {
			// The bounds start at opposite infinities, so an empty sequence leaves left greater
			// than right and yields Rect.Empty.
			double left = double.PositiveInfinity, top = double.PositiveInfinity, right = double.NegativeInfinity, bottom = double.NegativeInfinity;
			foreach(Point point in points) {
				left = Math.Min(left, point.X);
				top = Math.Min(top, point.Y);
				right = Math.Max(right, point.X);
				bottom = Math.Max(bottom, point.Y);
			}
			return left > right ? Rect.Empty : new Rect(left, top, right - left, bottom - top);
		}
		public static Point GetCenter(this Rect rect) {
			return new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
		}
		public static Rect GetCenteredRect(Point center, Size size) {
			return new Rect(center.X - size.Width / 2, center.Y - size.Height / 2, size.Width, size.Height);
		}
		public static Point GetAlignmentPoint(Rect rect, HorizontalAlignmentKind? horizontalAlignment, VerticalAlignmentKind? verticalAlignment) {
			// A null alignment, or any value other than the named sides, takes the middle of the
			// rect on that axis.
			double x = horizontalAlignment == HorizontalAlignmentKind.Left ? rect.Left : horizontalAlignment == HorizontalAlignmentKind.Right ? rect.Right : rect.X + rect.Width / 2;
			double y = verticalAlignment == VerticalAlignmentKind.Top ? rect.Top : verticalAlignment == VerticalAlignmentKind.Bottom ? rect.Bottom : rect.Y + rect.Height / 2;
			return new Point(x, y);
		}
		#endregion
		#region thickness
		public static ThicknessInfo Invert(this ThicknessInfo thickness) {
			return new ThicknessInfo(-thickness.Left, -thickness.Top, -thickness.Right, -thickness.Bottom);
		}
		public static Size ToSize(this ThicknessInfo thickness) {
			// The sum of opposite paddings is clamped at zero, because Size cannot be negative.
			return new Size(Math.Max(0, thickness.Left + thickness.Right), Math.Max(0, thickness.Top + thickness.Bottom));
		}
		/// <summary>
		/// The offset of a corner of the padding: TopLeft gives (Left, Top), BottomRight (Right, Bottom).
		/// </summary>
		internal static Point GetOffset(this ThicknessInfo thickness, Corner corner) {
			switch(corner) {
				case Corner.TopLeft: return new Point(thickness.Left, thickness.Top);
				case Corner.TopRight: return new Point(thickness.Right, thickness.Top);
				case Corner.BottomLeft: return new Point(thickness.Left, thickness.Bottom);
				// The default branch serves BottomRight and any other Corner value.
				default: return new Point(thickness.Right, thickness.Bottom);
			}
		}
		public static ThicknessInfo Scale(ThicknessInfo thickness, Size scale) {
			// Horizontal sides are scaled by the width factor and vertical sides by the height
			// factor.
			return new ThicknessInfo(thickness.Left * scale.Width, thickness.Top * scale.Height, thickness.Right * scale.Width, thickness.Bottom * scale.Height);
		}
		public static ThicknessInfo Scale(double ratio, Size size) {
			// Example: ratio 0.1 with size (200,50) gives left and right 20 and top and bottom 5.
			return new ThicknessInfo(ratio * size.Width, ratio * size.Height, ratio * size.Width, ratio * size.Height);
		}
		public static ThicknessInfo SetLeft(this ThicknessInfo thickness, double value) {
			return new ThicknessInfo(value, thickness.Top, thickness.Right, thickness.Bottom);
		}
		public static ThicknessInfo SetTop(this ThicknessInfo thickness, double value) {
			return new ThicknessInfo(thickness.Left, value, thickness.Right, thickness.Bottom);
		}
		public static ThicknessInfo SetRight(this ThicknessInfo thickness, double value) {
			return new ThicknessInfo(thickness.Left, thickness.Top, value, thickness.Bottom);
		}
		public static ThicknessInfo SetBottom(this ThicknessInfo thickness, double value) {
			return new ThicknessInfo(thickness.Left, thickness.Top, thickness.Right, value);
		}
		#endregion
		#region rotation and matrices
		public static Rect_Angle AsRectAngle(this Rect rect, double angle) {
			return new Rect_Angle(rect, angle);
		}
		/// <summary>
		/// The axis-aligned bounds of a rect rotated by its angle around its center.
		/// </summary>
		public static Rect BoundedRect(this Rect_Angle rect) {
			// An empty rect or a zero angle needs no rotation, so the rect is returned as it is.
			if(rect.Rect.IsEmpty || rect.Angle == 0)
				return rect.Rect;
			Point center = GetCenter(rect.Rect);
			// The four corners are rotated about the centre and then bounded. Example: (0,0,4,2)
			// at 90 degrees has centre (2,1); its corners map to (3,-1), (3,3), (1,3) and (1,-1),
			// giving bounds (1,-1,2,4).
			return GetContainingRect(new[] { rect.Rect.TopLeft, rect.Rect.TopRight, rect.Rect.BottomRight, rect.Rect.BottomLeft }.Select(p => Rotate(p, rect.Angle, center)));
		}
		public static Rect BoundedRect(this Rect rect) {
			return rect;
		}
		public static Point Rotate(this Point point, double angle, Point center) {
			double rad = angle * Math.PI / 180;
			// Cosine and sine values within tolerance of zero become exactly zero. For instance,
			// cos(90 degrees) is about 6e-17, so right-angle turns give exact coordinates.
			double cos = RemoveBias(Math.Cos(rad), 0), sin = RemoveBias(Math.Sin(rad), 0);
			double dx = point.X - center.X, dy = point.Y - center.Y;
			// This is the standard rotation formula. Because Y grows downward in these
			// coordinates, a positive angle turns points clockwise on screen.
			return new Point(center.X + dx * cos - dy * sin, center.Y + dx * sin + dy * cos);
		}
		public static Point Rotate(this Point point, double angle) {
			return Rotate(point, angle, new Point());
		}
		/// <summary>
		/// The resize handle that lies where the given one moves when the item is rotated by angle (in 45 degree steps).
		/// </summary>
		public static ResizeMode Rotate(ResizeMode mode, double angle) {
			ResizeMode[] clockwise = { ResizeMode.Top, ResizeMode.TopRight, ResizeMode.Right, ResizeMode.BottomRight, ResizeMode.Bottom, ResizeMode.BottomLeft, ResizeMode.Left, ResizeMode.TopLeft };
			// The angle is rounded to whole 45-degree steps. Example: 100 degrees gives 2 steps,
			// so Top becomes Right. Math.Round sends a midpoint to the even step, so 22.5 degrees
			// gives 0 steps.
			int steps = (int)Math.Round(angle / 45.0);
			int index = Array.IndexOf(clockwise, mode);
			// Adding 8 after the first modulo keeps the index non-negative for negative steps.
			// Example: Top with -90 degrees gives (0 - 2) % 8 = -2, then 6, which is Left.
			return clockwise[((index + steps) % 8 + 8) % 8];
		}
		/// <summary>
		/// The angle in degrees (0..360) of the direction from center to point, 0 pointing right, clockwise.
		/// </summary>
		public static double GetRotationAngle(Point center, Point point) {
			// Atan2 returns -180..180 degrees, and negative results are shifted up by 360.
			// Example: centre (0,0) and point (0,-5) give -90, which is returned as 270.
			double angle = Math.Atan2(point.Y - center.Y, point.X - center.X) * 180 / Math.PI;
			return angle < 0 ? angle + 360 : angle;
		}
		public static double GetAngleRad(Point end, Point start) {
			// The angle is in radians, from -pi to pi, of the direction from start to end; note
			// the parameter order is end then start.
			return Math.Atan2(end.Y - start.Y, end.X - start.X);
		}
		/// <summary>
		/// The angle in degrees at next between the segments from p and to nextNext.
		/// </summary>
		public static double GetAngle(Point p, Point next, Point nextNext) {
			Vector a = p - next, b = nextNext - next;
			// Vector.AngleBetween is signed, so its absolute value gives 0..180. Example: (0,0),
			// (1,0), (2,0) is a straight run and gives 180; an L-turn gives 90.
			return Math.Abs(Vector.AngleBetween(a, b));
		}
		public static Matrix RotateMatrix(Matrix matrix, double angle) {
			// Matrix is a struct, so this changes and returns the local copy; the caller's matrix
			// is not altered.
			matrix.Rotate(angle);
			return matrix;
		}
		public static Matrix ScaleMatrix(Matrix matrix, double scaleX, double scaleY) {
			matrix.Scale(scaleX, scaleY);
			return matrix;
		}
		public static Matrix TranslateMatrix(Matrix matrix, Point offset) {
			matrix.Translate(offset.X, offset.Y);
			return matrix;
		}
		public static Matrix InvertMatrix(Matrix matrix) {
			// Matrix.Invert throws when there is no inverse, so a singular matrix is returned
			// unchanged instead.
			if(matrix.HasInverse)
				matrix.Invert();
			return matrix;
		}
		public static Point TransformPoint(Point point, Matrix matrix) {
			return matrix.Transform(point);
		}
		#endregion
		#region lines
		/// <summary>
		/// True when p1 is a real corner of the polyline p0-p1-p2, that is, the three points are not on one line.
		/// </summary>
		public static bool IsCorner(Point p0, Point p1, Point p2) {
			// The cross product of the two successive segment vectors is near zero when the points
			// are collinear. This includes a path that doubles back over p1. The tolerance is
			// absolute and applies to the product of the two segment lengths.
			return !AreEqual(Vector.CrossProduct(p1 - p0, p2 - p1), 0, 1e-6);
		}
		/// <summary>
		/// True when p lies on the segment from a to b.
		/// </summary>
		public static bool IsLinePoint(Point p, Point a, Point b) {
			double length = Distance(a, b);
			// Distances to the ends add up to the segment's length only for points on the segment,
			// endpoints included; the check allows a 1e-6 tolerance.
			return AreEqual(Distance(a, p) + Distance(p, b), length, 1e-6);
		}
		/// <summary>
		/// The crossing point of the segments a1-a2 and b1-b2, or null when they do not cross.
		/// </summary>
		public static Point? GetIntersectionPoint(Point a1, Point a2, Point b1, Point b2) {
			Point? point = GetLinesIntersection(a1, a2, b1, b2);
			// The crossing of the two infinite lines must lie on both segments. Parallel or
			// collinear inputs already give null from GetLinesIntersection.
			if(point == null || !IsLinePoint(point.Value, a1, a2) || !IsLinePoint(point.Value, b1, b2))
				return null;
			return point;
		}
		/// <summary>
		/// The crossing point of the segment s1-s2 with the infinite line through l1 and l2, or null.
		/// </summary>
		public static Point? GetSegmentAndLineIntersectionPoint(Point s1, Point s2, Point l1, Point l2) {
			Point? point = GetLinesIntersection(s1, s2, l1, l2);
			return point != null && IsLinePoint(point.Value, s1, s2) ? point : null;
		}
		static Point? GetLinesIntersection(Point a1, Point a2, Point b1, Point b2) {
			Vector r = a2 - a1, s = b2 - b1;
			double denominator = Vector.CrossProduct(r, s);
			// A zero cross product means the directions are parallel, which includes overlapping
			// collinear segments, so no single crossing exists.
			if(AreEqual(denominator, 0, 1e-12))
				return null;
			// t is the position of the crossing along a1-a2. Example: a from (0,0) to (2,0) and b
			// from (1,-1) to (1,1) give a denominator of 4 and a numerator of 2, so t = 0.5 and
			// the point is (1,0).
			double t = Vector.CrossProduct(b1 - a1, s) / denominator;
			return a1 + t * r;
		}
		#endregion
		#region arcs and curves
		/// <summary>
		/// The radii of an arc without an explicit size: the quarter ellipse from the current point to the arc's end.
		/// </summary>
		public static Size GetArcSize(ArcSegment arc, Point currentPoint) {
			// Example: with no explicit size, current point (0,0) and arc end (10,5) give radii
			// (10,5).
			return arc.Size ?? new Size(Math.Abs(arc.Point.X - currentPoint.X), Math.Abs(arc.Point.Y - currentPoint.Y));
		}
		/// <summary>
		/// The bounds of an elliptical arc from start to end (sampled along the arc).
		/// </summary>
		public static Rect GetArcBounds(Point start, Point end, Size size, double rotationAngle, SweepDirectionKind direction) {
			// The returned bounds contain the 65 points sampled along the arc, start and end
			// included.
			return GetContainingRect(GetArcPoints(start, end, size, rotationAngle, direction, 64));
		}
		/// <summary>
		/// The points where the line through lineStart and lineEnd crosses the ellipse of radii (radiusX, radiusY) centred on the origin.
		/// </summary>
		/// <summary>
		/// The points where the line crosses the arc from arcStart to arcEnd (radii and sweep direction as in ArcTo).
		/// </summary>
		public static Point[] GetArcAndLineIntersectionPoints(double radiusX, double radiusY, Point arcStart, Point arcEnd, SweepDirectionKind direction, Point lineStart, Point lineEnd) {
			// The arc, with zero rotation, is split into 64 chords, and each chord is tested
			// against the infinite line. Distinct removes a crossing found twice where two chords
			// share an endpoint.
			Point[] arc = GetArcPoints(arcStart, arcEnd, new Size(radiusX, radiusY), 0, direction, 64).ToArray();
			return Enumerable.Range(0, Math.Max(0, arc.Length - 1)).Select(i => GetSegmentAndLineIntersectionPoint(arc[i], arc[i + 1], lineStart, lineEnd))
				.Where(x => x.HasValue).Select(x => x.Value).Distinct().ToArray();
		}
		public static Point[] GetArcAndLineIntersectionPoints(double radiusX, double radiusY, Point lineStart, Point lineEnd) {
			// Substituting lineStart + t*d into x²/rx² + y²/ry² = 1 gives a·t² + b·t + c = 0. t is
			// not limited to 0..1, so the whole line is used. Example: radii 5 and 5 with the line
			// from (-10,0) to (10,0) give a=16, b=-16, c=3 and t of 0.25 and 0.75, so the points
			// are (-5,0) and (5,0).
			if(radiusX <= 0 || radiusY <= 0)
				return new Point[0];
			Vector d = lineEnd - lineStart;
			double a = d.X * d.X / (radiusX * radiusX) + d.Y * d.Y / (radiusY * radiusY);
			double b = 2 * (lineStart.X * d.X / (radiusX * radiusX) + lineStart.Y * d.Y / (radiusY * radiusY));
			double c = lineStart.X * lineStart.X / (radiusX * radiusX) + lineStart.Y * lineStart.Y / (radiusY * radiusY) - 1;
			double discriminant = b * b - 4 * a * c;
			// a is zero when both line points coincide. A negative discriminant means the line
			// misses the ellipse, and a tangent line yields a single point after Distinct.
			if(a == 0 || discriminant < 0)
				return new Point[0];
			double sqrt = Math.Sqrt(discriminant);
			return new[] { (-b - sqrt) / (2 * a), (-b + sqrt) / (2 * a) }.Distinct().Select(t => lineStart + t * d).ToArray();
		}
		internal static IEnumerable<Point> GetArcPoints(Point start, Point end, Size size, double rotationAngle, SweepDirectionKind direction, int count) {
			double rx = Math.Abs(size.Width), ry = Math.Abs(size.Height);
			// A zero radius or coinciding endpoints gives just the two endpoints, which is a
			// straight chord.
			if(rx == 0 || ry == 0 || start == end)
				return new[] { start, end };
			double phi = rotationAngle * Math.PI / 180, cos = Math.Cos(phi), sin = Math.Sin(phi);
			double dx = (start.X - end.X) / 2, dy = (start.Y - end.Y) / 2;
			// Half the chord from end to start, rotated into the ellipse's own axes.
			double x1 = cos * dx + sin * dy, y1 = -sin * dx + cos * dy;
			double lambda = x1 * x1 / (rx * rx) + y1 * y1 / (ry * ry);
			// If the radii are too small to span the endpoints, both are scaled up by the same
			// factor so the ellipse just reaches. Example: radii 1 and 1 with start (0,0) and end
			// (4,0) give lambda 4, so the radii become 2 and the arc is a half circle centred at
			// (2,0).
			if(lambda > 1) {
				rx *= Math.Sqrt(lambda);
				ry *= Math.Sqrt(lambda);
			}
			bool sweep = direction == SweepDirectionKind.Clockwise;
			double num = rx * rx * ry * ry - rx * rx * y1 * y1 - ry * ry * x1 * x1;
			// Max(0, ...) absorbs a slightly negative value left by rounding after scaling. The
			// sign, chosen by the sweep direction, picks one of the two possible centres.
			double coef = Math.Sqrt(Math.Max(0, num / (rx * rx * y1 * y1 + ry * ry * x1 * x1))) * (sweep ? -1 : 1);
			double cx1 = coef * rx * y1 / ry, cy1 = -coef * ry * x1 / rx;
			double cx = cos * cx1 - sin * cy1 + (start.X + end.X) / 2, cy = sin * cx1 + cos * cy1 + (start.Y + end.Y) / 2;
			double theta1 = Math.Atan2((y1 - cy1) / ry, (x1 - cx1) / rx);
			double theta2 = Math.Atan2((-y1 - cy1) / ry, (-x1 - cx1) / rx);
			double delta = theta2 - theta1;
			// The sweep is forced positive for clockwise and negative otherwise, so sampling walks
			// the requested way round. Example: theta1 0 and theta2 -pi/2 clockwise give delta
			// 3pi/2.
			if(sweep && delta < 0) delta += 2 * Math.PI;
			if(!sweep && delta > 0) delta -= 2 * Math.PI;
			// count + 1 points are produced, so both theta1 and theta1 + delta are included. The
			// result is materialised once as an array.
			return Enumerable.Range(0, count + 1).Select(i => {
				double t = theta1 + delta * i / count;
				double px = rx * Math.Cos(t), py = ry * Math.Sin(t);
				return new Point(cos * px - sin * py + cx, sin * px + cos * py + cy);
			}).ToArray();
		}
		public static Rect CalcBezierBounds(Point p0, Point p1, Point p2, Point p3) {
			// The cubic Bezier is evaluated in Bernstein form at t = 0, 1/64, ..., 1, so p0 and p3
			// are among the samples and the bounds are those of the samples.
			return GetContainingRect(Enumerable.Range(0, 65).Select(i => {
				double t = i / 64.0, u = 1 - t;
				return new Point(u * u * u * p0.X + 3 * u * u * t * p1.X + 3 * u * t * t * p2.X + t * t * t * p3.X,
					u * u * u * p0.Y + 3 * u * u * t * p1.Y + 3 * u * t * t * p2.Y + t * t * t * p3.Y);
			}));
		}
		public static Rect CalcQuadraticBezierBounds(Point p0, Point p1, Point p2) {
			// Same sampling as the cubic case, using the quadratic Bernstein form.
			return GetContainingRect(Enumerable.Range(0, 65).Select(i => {
				double t = i / 64.0, u = 1 - t;
				return new Point(u * u * p0.X + 2 * u * t * p1.X + t * t * p2.X, u * u * p0.Y + 2 * u * t * p1.Y + t * t * p2.Y);
			}));
		}
		#endregion
		/// <summary>
		/// Lighter (brightness above 0) or darker (below 0) shade of a color; brightness runs from -1 to 1.
		/// </summary>
		public static Color ChangeColorBrightness(Color color, float brightness) {
			// A negative brightness scales each channel toward 0, and a positive one moves it
			// toward 255; alpha is kept. Example: R 200 at -0.5 gives 100; R 100 at 0.5 gives
			// 177.5, which rounds to 178.
			float r = color.R, g = color.G, b = color.B;
			if(brightness < 0) {
				float factor = 1 + brightness;
				r *= factor; g *= factor; b *= factor;
			}
			else {
				r = (255 - r) * brightness + r;
				g = (255 - g) * brightness + g;
				b = (255 - b) * brightness + b;
			}
			return Color.FromArgb(color.A, (int)Math.Round(r), (int)Math.Round(g), (int)Math.Round(b));
		}
	}
}
