/*
 * Lets layout code read and write one axis without branching on direction. Horizontal maps the
 * primary coordinate to X, Width, and the left and right paddings or sides. Every other
 * OrientationKind value maps it to Y, Height, and the top and bottom paddings or sides. Near means
 * left or top, and far means right or bottom.
 */
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// Reads and writes the coordinate of points, sizes, rects and paddings that lies along an orientation.
	/// </summary>
	public static class OrientationKindExtensions {
		public static bool IsHorizontal(this OrientationKind orientation) {
			return orientation == OrientationKind.Horizontal;
		}
		public static OrientationKind Rotate(this OrientationKind orientation) {
			// This swaps the axis; applying it twice returns the original orientation.
			return orientation.IsHorizontal() ? OrientationKind.Vertical : OrientationKind.Horizontal;
		}
		public static double GetSize(this OrientationKind orientation, Size size) {
			return orientation.IsHorizontal() ? size.Width : size.Height;
		}
		public static double GetSize(this OrientationKind orientation, Rect rect) {
			return orientation.IsHorizontal() ? rect.Width : rect.Height;
		}
		/// <summary>
		/// Both paddings along the orientation together (left and right, or top and bottom).
		/// </summary>
		public static double GetSize(this OrientationKind orientation, ThicknessInfo thickness) {
			return orientation.IsHorizontal() ? thickness.Left + thickness.Right : thickness.Top + thickness.Bottom;
		}
		public static double GetPoint(this OrientationKind orientation, Point point) {
			return orientation.IsHorizontal() ? point.X : point.Y;
		}
		public static double GetPoint(this OrientationKind orientation, Vector vector) {
			return orientation.IsHorizontal() ? vector.X : vector.Y;
		}
		public static double GetLocation(this OrientationKind orientation, Rect rect) {
			return orientation.IsHorizontal() ? rect.X : rect.Y;
		}
		public static Point MakePoint(this OrientationKind orientation, double primary, double secondary) {
			// The primary value goes along the orientation. Example: Vertical.MakePoint(3, 7)
			// gives (7, 3).
			return orientation.IsHorizontal() ? new Point(primary, secondary) : new Point(secondary, primary);
		}
		public static Size MakeSize(this OrientationKind orientation, double primary, double secondary) {
			return orientation.IsHorizontal() ? new Size(primary, secondary) : new Size(secondary, primary);
		}
		public static Point SetPoint(this OrientationKind orientation, Point point, double value) {
			return orientation.IsHorizontal() ? new Point(value, point.Y) : new Point(point.X, value);
		}
		public static Size SetSize(this OrientationKind orientation, Size size, double value) {
			return orientation.IsHorizontal() ? new Size(value, size.Height) : new Size(size.Width, value);
		}
		public static Point OffsetPoint(this OrientationKind orientation, Point point, double offset) {
			// This reads the coordinate along the orientation, adds the offset and writes it back;
			// the other coordinate is untouched.
			return orientation.SetPoint(point, orientation.GetPoint(point) + offset);
		}
		public static Rect OffsetRect(this OrientationKind orientation, Rect rect, double offset) {
			// Only the location moves; the size is kept.
			return new Rect(orientation.OffsetPoint(rect.TopLeft, offset), rect.Size);
		}
		public static double GetThickness(this OrientationKind orientation, ThicknessInfo thickness, Alignment side) {
			if(orientation.IsHorizontal())
				return side == Alignment.Far ? thickness.Right : thickness.Left;
			return side == Alignment.Far ? thickness.Bottom : thickness.Top;
		}
		public static double GetSide(this OrientationKind orientation, Rect rect, Alignment side) {
			if(orientation.IsHorizontal())
				return side == Alignment.Far ? rect.Right : rect.Left;
			return side == Alignment.Far ? rect.Bottom : rect.Top;
		}
		public static Side GetNearSide(this OrientationKind orientation) {
			return orientation.IsHorizontal() ? Side.Left : Side.Top;
		}
		public static Side GetFarSide(this OrientationKind orientation) {
			return orientation.IsHorizontal() ? Side.Right : Side.Bottom;
		}
		/// <summary>
		/// The two sides across the orientation (left and right for horizontal).
		/// </summary>
		public static Sides GetSides(this OrientationKind orientation) {
			// The flags of the near and far side are combined, so Horizontal yields Left and Right
			// together.
			return orientation.GetNearSide().GetSides() | orientation.GetFarSide().GetSides();
		}
		public static RectArea SetSide(this OrientationKind orientation, RectArea rect, Alignment side, double value) {
			// This chooses the far or near side for the orientation and hands the write of the
			// value to that side.
			return (side == Alignment.Far ? orientation.GetFarSide() : orientation.GetNearSide()).SetSide(rect, value);
		}
	}
}
