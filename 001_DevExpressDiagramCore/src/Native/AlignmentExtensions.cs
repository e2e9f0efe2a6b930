/*
 * Turns nullable horizontal and vertical alignment values into a text alignment or a coordinate of
 * a given rectangle. It also turns a near, center or far alignment into an offset within a length
 * or into a direction. A null alignment gives null or 0, and any value outside the switches
 * throws.
 */
using System;
using System.Windows;
using Drawing = System.Drawing;


namespace DevExpress.Diagram.Core.Native {
	static class AlignmentExtensions {
		/// <summary>
		/// Stretch becomes Justify; any non-null value not listed falls through to the
		/// ArgumentException below the switch.
		/// </summary>
		internal static TextAlignmentKind? ToTextAlignment(this HorizontalAlignmentKind? alignment) {
			if(alignment == null)
				return null;
			switch(alignment) {
				case HorizontalAlignmentKind.Center:
					return TextAlignmentKind.Center;
				case HorizontalAlignmentKind.Stretch:
					return TextAlignmentKind.Justify;
				case HorizontalAlignmentKind.Left:
					return TextAlignmentKind.Left;
				case HorizontalAlignmentKind.Right:
					return TextAlignmentKind.Right;
			}
			throw new ArgumentException("alignment");
		}
		/// <summary>
		/// Center and Stretch both give the middle of the rectangle, e.g. a rect starting at X 10
		/// with width 40 gives 30.
		/// </summary>
		internal static double GetAlignmentValue(this HorizontalAlignmentKind? alignment, Rect rect) {
			if(alignment == null)
				return 0;
			switch(alignment) {
				case HorizontalAlignmentKind.Center:
				case HorizontalAlignmentKind.Stretch:
					return rect.GetCenter().X;
				case HorizontalAlignmentKind.Left:
					return rect.Left;
				case HorizontalAlignmentKind.Right:
					return rect.Right;
			}
			throw new ArgumentException("alignment");
		}
		internal static double GetAlignmentValue(this VerticalAlignmentKind? alignment, Rect rect) {
			if(alignment == null)
				return 0;
			switch(alignment) {
				case VerticalAlignmentKind.Center:
				case VerticalAlignmentKind.Stretch:
					return rect.GetCenter().Y;
				case VerticalAlignmentKind.Top:
					return rect.Top;
				case VerticalAlignmentKind.Bottom:
					return rect.Bottom;
			}
			throw new ArgumentException("alignment");
		}
		/// <summary>
		/// Returns the offset from the start of a length: for a width of 80, Near gives 0, Center
		/// gives 40 and Far gives 80.
		/// </summary>
		internal static double GetAlignmentValue(this Alignment alignment, double value) {
			switch(alignment) {
				case Alignment.Center:
					return value / 2;
				case Alignment.Near:
					return 0;
				case Alignment.Far:
					return value;
				default:
					throw new ArgumentException("alignment");
			}
		}
		internal static float GetHorizontalAlignmentValue(this Alignment alignment, Drawing.SizeF size) {
			return (float)alignment.GetAlignmentValue(size.Width);
		}
		internal static float GetVerticalAlignmentValue(this Alignment alignment, Drawing.SizeF size) {
			return (float)alignment.GetAlignmentValue(size.Height);
		}
		/// <summary>
		/// Near and Center keep the direction while Far reverses it, so Far with Right gives Left.
		/// </summary>
		internal static Direction GetAlignmentDirection(this Alignment alignment, Direction direction) {
			switch(alignment) {
				case Alignment.Near:
				case Alignment.Center:
					return direction;
				case Alignment.Far:
					return direction.Inverse();
				default:
					throw new InvalidOperationException("alignment");
			}
		}
	}
}
