/*
 * Works with one rectangle side at a time: it reads, sets, copies or shifts that side of a Rect,
 * RectArea or Rect_Angle, and converts margins to signed offsets and back. Copy and offset helpers
 * read a side with GetSide and write it back through SetSide, which returns the new value. The
 * Rect and RectArea overloads mirror each other, and any unlisted side throws
 * InvalidOperationException.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Diagram.Core.Native {
	public static class SideExtensions {
		/// <summary>
		/// Built from AllDirections, so the order is Right, Bottom, Left, Top.
		/// </summary>
		public static readonly Side[] AllSides = DirectionExtensions.AllDirections.Select(x => x.GetSide()).ToArray();
		/// <summary>
		/// Left and Top are the near sides, the ones at the smaller coordinate.
		/// </summary>
		public static bool IsNear(this Side side) {
			switch(side) {
				case Side.Left:
				case Side.Top:
					return true;
				case Side.Right:
				case Side.Bottom:
					return false;
				default:
					throw new InvalidOperationException();
			}
		}
		public static bool IsFar(this Side side) {
			return !side.IsNear();
		}
		public static OrientationKind GetOrientation(this Side side) {
			if(side == Side.Bottom || side == Side.Top)
				return OrientationKind.Vertical;
			return OrientationKind.Horizontal;
		}
		/// <summary>
		/// Near sides are negated so the offset is a signed shift along the axis: a Left margin of
		/// 5 gives -5, while a Right margin of 5 gives 5.
		/// </summary>
		public static double GetSideOffset(this Side side, ThicknessInfo margin) {
			switch(side) {
				case Side.Left:
					return -margin.Left;
				case Side.Top:
					return -margin.Top;
				case Side.Right:
					return margin.Right;
				case Side.Bottom:
					return margin.Bottom;
				default:
					throw new InvalidOperationException();
			}
		}
		/// <summary>
		/// Reverses GetSideOffset: an offset of -5 on Left stores a Left margin of 5.
		/// </summary>
		public static ThicknessInfo SetSideOffset(this Side side, ThicknessInfo margin, double value) {
			switch(side) {
				case Side.Left:
					return margin.SetLeft(-value);
				case Side.Top:
					return margin.SetTop(-value);
				case Side.Right:
					return margin.SetRight(value);
				case Side.Bottom:
					return margin.SetBottom(value);
				default:
					throw new InvalidOperationException();
			}
			
		}
		public static double GetSide(this Side side, Rect rect) {
			switch(side) {
				case Side.Left:
					return rect.Left;
				case Side.Top:
					return rect.Top;
				case Side.Right:
					return rect.Right;
				case Side.Bottom:
					return rect.Bottom;
				default:
					throw new InvalidOperationException();
			}
		}
		public static double GetSide(this Side side, RectArea rect) {
			switch(side) {
				case Side.Left:
					return rect.Left;
				case Side.Top:
					return rect.Top;
				case Side.Right:
					return rect.Right;
				case Side.Bottom:
					return rect.Bottom;
				default:
					throw new InvalidOperationException();
			}
		}
		public static Rect SetSide(this Side side, Rect rect, double value) {
			switch(side) {
				case Side.Left:
					return rect.SetLeft(value);
				case Side.Top:
					return rect.SetTop(value);
				case Side.Right:
					return rect.SetRight(value);
				case Side.Bottom:
					return rect.SetBottom(value);
				default:
					throw new InvalidOperationException();
			}
		}
		public static RectArea SetSide(this Side side, RectArea rect, double value) {
			switch(side) {
				case Side.Left:
					return rect.SetLeft(value);
				case Side.Top:
					return rect.SetTop(value);
				case Side.Right:
					return rect.SetRight(value);
				case Side.Bottom:
					return rect.SetBottom(value);
				default:
					throw new InvalidOperationException();
			}
		}
		public static Rect CopySide(this Side side, Rect to, Rect from) {
			return side.SetSide(to, side.GetSide(from));
		}
		public static RectArea CopySide(this Side side, RectArea to, RectArea from) {
			return side.SetSide(to, side.GetSide(from));
		}
		/// <summary>
		/// Shifts the side by adding to its coordinate, e.g. Left at 10 with an offset of 5 moves
		/// to 15.
		/// </summary>
		public static Rect OffsetSide(this Side side, Rect rect, double offset) {
			return side.SetSide(rect, side.GetSide(rect) + offset);
		}
		public static RectArea OffsetSide(this Side side, RectArea rect, double offset) {
			return side.SetSide(rect, side.GetSide(rect) + offset);
		}
		public static Sides GetSides(this Side side) {
			switch(side) {
				case Side.Left:
					return Sides.Left;
				case Side.Top:
					return Sides.Top;
				case Side.Right:
					return Sides.Right;
				case Side.Bottom:
					return Sides.Bottom;
				default:
					throw new InvalidOperationException();
			}
		}
		/// <summary>
		/// ORs the flags of all sides; an empty sequence gives Sides.None through
		/// SidesExtensions.Aggregate.
		/// </summary>
		public static Sides GetSides(this IEnumerable<Side> sides) {
			return sides.Select(GetSides).Aggregate();
		}
		/// <summary>
		/// Copies the side between the inner rectangles and keeps the target's angle.
		/// </summary>
		public static Rect_Angle CopySide(this Side side, Rect_Angle target, Rect_Angle source) {
			return new Rect_Angle(side.CopySide(target.Rect, source.Rect), target.Angle);
		}
		/// <summary>
		/// Goes through signed offsets in both directions, so the margin value arrives unchanged.
		/// </summary>
		public static ThicknessInfo CopySideOffset(this Side side, ThicknessInfo target, ThicknessInfo source) {
			return side.SetSideOffset(target, side.GetSideOffset(source));
		}
		public static Side Opposite(this Side side) {
			switch(side) {
				case Side.Left: return Side.Right;
				case Side.Top: return Side.Bottom;
				case Side.Right: return Side.Left;
				case Side.Bottom: return Side.Top;
				default: throw new InvalidOperationException();
			}
		}
	}
}
