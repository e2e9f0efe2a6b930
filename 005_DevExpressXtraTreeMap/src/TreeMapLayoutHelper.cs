/*
 * Snaps a fractional child rectangle to whole pixels. X and Y are floored unless their fraction
 * rounds to 1 at three decimals. Width and height are floored plus one, with one more pixel when
 * the snapped edge would fall short of the real edge. A size is then cut by one if it would pass
 * the right or bottom edge of bounds.
 */
using System;
using System.Drawing;
using DevExpress.TreeMap;
using DevExpress.XtraTreeMap.Drawing;
namespace DevExpress.XtraTreeMap {
	public static class TreeMapLayoutHelper {
		public static Rectangle RoundChildLayoutInternal(TreeMapRect childLayout, RectangleF bounds) {
			// For example, X = 10.9996 has a fraction that rounds to 1.000, so x becomes 11.
			bool isXRoundUp = Math.Round(childLayout.X - Math.Floor(childLayout.X), 3) >= 1;
			bool isYRoundUp = Math.Round(childLayout.Y - Math.Floor(childLayout.Y), 3) >= 1;
			double x = (isXRoundUp ? Math.Ceiling(childLayout.X) : Math.Floor(childLayout.X));
			double y = (isYRoundUp ? Math.Ceiling(childLayout.Y) : Math.Floor(childLayout.Y));
			double xDiff = childLayout.X + childLayout.Width - Math.Floor(childLayout.Width) - x;
			double yDiff = childLayout.Y + childLayout.Height - Math.Floor(childLayout.Height) - y;
			// With X = 10.4 and Width = 5.7, xDiff = 1.1, so the width becomes 7 and the rectangle
			// spans 10 to 17.
			double calculatedWidth = Math.Round(xDiff, 3) >= 1 && !isXRoundUp ? Math.Floor(childLayout.Width + 1) + 1 : Math.Floor(childLayout.Width) + 1;
			double calculatedHeight = Math.Round(yDiff, 3) >= 1 && !isYRoundUp ? Math.Floor(childLayout.Height + 1) + 1 : Math.Floor(childLayout.Height) + 1;
			// With X = 10.4, Width = 5.3 and a bounds right edge of 15, the width of 6 would reach
			// 16, so it drops to 5.
			calculatedWidth = calculatedWidth + x > bounds.X + bounds.Width ? calculatedWidth - 1 : calculatedWidth;
			calculatedHeight = calculatedHeight + y > bounds.Y + bounds.Height ? calculatedHeight - 1 : calculatedHeight;
			return new Rectangle((int)x, (int)y, (int)calculatedWidth, (int)calculatedHeight);
		}
	}
}
