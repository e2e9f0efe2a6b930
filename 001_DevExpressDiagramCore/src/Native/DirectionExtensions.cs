/*
 * Converts the four-way Direction into layout directions, sides, orientations, forward or backward
 * sense and grid steps, and picks page margins for a direction and alignment. GetMarginValue feeds
 * the alignment's choice of direction into GetValue, and for breadth views it rotates the
 * direction first. Every switch throws InvalidOperationException for a value outside the four
 * directions.
 */
using DevExpress.Diagram.Core.Layout;
using DevExpress.Diagram.Core.Layout.Native;
using System;
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
	public static class DirectionExtensions {
		/// <summary>
		/// The order here is Right, Down, Left, Up. SideExtensions.AllSides and
		/// SidesExtensions.AllSides are built from it, so it sets their order too.
		/// </summary>
		public static readonly Direction[] AllDirections = new[] { Direction.Right, Direction.Down, Direction.Left, Direction.Up };
		public static LayoutDirection ToLayoutDirection(this Direction direction) {
			switch(direction) {
				case Direction.Down:
					return LayoutDirection.TopToBottom;
				case Direction.Up:
					return LayoutDirection.BottomToTop;
				case Direction.Left:
					return LayoutDirection.RightToLeft;
				case Direction.Right:
					return LayoutDirection.LeftToRight;
				default:
					throw new InvalidOperationException();
			}
		}
		public static Side GetSide(this Direction direction) {
			switch(direction) {
				case Direction.Left:
					return Side.Left;
				case Direction.Up:
					return Side.Top;
				case Direction.Right:
					return Side.Right;
				case Direction.Down:
					return Side.Bottom;
				default:
					throw new InvalidOperationException();
			}
		}
		public static OrientationKind GetOrientation(this Direction direction) {
			if(direction == Direction.Down || direction == Direction.Up)
				return OrientationKind.Vertical;
			return OrientationKind.Horizontal;
		}
		public static LogicalDirectionKind GetLogicalDirection(this Direction direction) {
			// Right and Down count as forward, matching growing X and Y coordinates.
			if(direction == Direction.Right || direction == Direction.Down)
				return LogicalDirectionKind.Forward;
			return LogicalDirectionKind.Backward;
		}
		/// <summary>
		/// Gives one grid step in the direction, e.g. Up with a 20x10 grid gives (0, -10).
		/// </summary>
		public static Point GetOffset(this Direction direction, Size gridSize) {
			switch(direction) {
				case Direction.Left:
					return new Point(-gridSize.Width, 0);
				case Direction.Up:
					return new Point(0, -gridSize.Height);
				case Direction.Right:
					return new Point(gridSize.Width, 0);
				case Direction.Down:
					return new Point(0, gridSize.Height);
				default:
					throw new InvalidOperationException();
			}
		}
		/// <summary>
		/// Tells whether the offset's component on the direction's axis has the direction's sign;
		/// the other component is ignored.
		/// </summary>
		public static bool IsRightDirection(this Direction direction, Point offset) {
			switch(direction) {
				case Direction.Left:
					return offset.X.IsLessThan(0);
				case Direction.Up:
					return offset.Y.IsLessThan(0);
				case Direction.Right:
					return offset.X.IsGreaterThan(0);
				case Direction.Down:
					return offset.Y.IsGreaterThan(0);
				default:
					throw new InvalidOperationException();
			}
		}
		public static Direction Inverse(this Direction direction) {
			switch(direction) {
				case Direction.Left:
					return Direction.Right;
				case Direction.Up:
					return Direction.Down;
				case Direction.Right:
					return Direction.Left;
				case Direction.Down:
					return Direction.Up;
				default:
					throw new InvalidOperationException();
			}
		}
		/// <summary>
		/// Maps horizontal directions to Down and vertical ones to Right, so the result points
		/// forward along the other axis.
		/// </summary>
		public static Direction Rotate(this Direction direction) {
			switch(direction) {
				case Direction.Left:
					return Direction.Down;
				case Direction.Up:
					return Direction.Right;
				case Direction.Right:
					return Direction.Down;
				case Direction.Down:
					return Direction.Right;
				default:
					throw new InvalidOperationException();
			}
		}
		/// <summary>
		/// Returns the margin on the side opposite the direction, e.g. Right reads the Left margin
		/// and Up reads the Bottom margin.
		/// </summary>
		public static double GetValue(this Direction direction, ThicknessInfo pageMargin) {
			switch(direction) {
				case Direction.Left:
					return pageMargin.Right;
				case Direction.Up:
					return pageMargin.Bottom;
				case Direction.Right:
					return pageMargin.Left;
				case Direction.Down:
					return pageMargin.Top;
				default:
					throw new InvalidOperationException();
			}
		}
		/// <summary>
		/// Example for a Depth view with direction Right: Near keeps Right and reads
		/// pageMargin.Left, while Far inverts to Left and reads pageMargin.Right. Breadth applies
		/// the same steps to the rotated direction, so Right becomes Down and Near reads
		/// pageMargin.Top. Any other view kind throws.
		/// </summary>
		public static double GetMarginValue(this Direction direction, Alignment alignment, GraphViewKind kind, ThicknessInfo pageMargin) {
			switch(kind) {
				case GraphViewKind.Depth:
					return alignment.GetAlignmentDirection(direction).GetValue(pageMargin);
				case GraphViewKind.Breadth:
					return alignment.GetAlignmentDirection(direction.Rotate()).GetValue(pageMargin);
			}
			throw new InvalidOperationException("kind");
		}
		/// <summary>
		/// Builds a point from two margins: Left takes X from the right margin, Up takes Y from the
		/// bottom margin, and Right and Down both use the left and top margins.
		/// </summary>
		public static Point GetOffset(this Direction direction, ThicknessInfo pageMargin) {
			switch(direction) {
				case Direction.Left:
					return new Point(pageMargin.Right, pageMargin.Top);
				case Direction.Up:
					return new Point(pageMargin.Left, pageMargin.Bottom);
				case Direction.Right:
				case Direction.Down:
					return new Point(pageMargin.Left, pageMargin.Top);
				default:
					throw new InvalidOperationException();
			}
		}
	}
}
