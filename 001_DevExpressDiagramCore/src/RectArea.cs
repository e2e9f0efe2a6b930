/*
 * Describes a rectangle by its four edge coordinates rather than by position and size, so an edge
 * can be infinite, as in Infinite. The extension methods return modified copies and leave the
 * original unchanged. Equality compares all four edges exactly.
 */
using System.Windows;

namespace DevExpress.Diagram.Core {
    public struct RectArea {
        public RectArea(Rect rect) : this(rect.Left, rect.Top, rect.Right, rect.Bottom) {
        }
        public RectArea(double left, double top, double right, double bottom) : this() {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
        public double Left { get; set; }
        public double Right { get; set; }
        public double Top { get; set; }
        public double Bottom { get; set; }
        public override string ToString() {
            // Uses the current culture's number format for each edge.
            return "{" + Left.ToString() + ", " + Top.ToString() + ", " + Right.ToString() + ", " + Bottom.ToString() + "}";
        }
        public override int GetHashCode() {
            // Equal areas always produce equal hashes, because each edge hash is XORed in.
            return
                Left.GetHashCode() ^
                Top.GetHashCode() ^
                Right.GetHashCode() ^
                Bottom.GetHashCode();
        }
        public static bool operator ==(RectArea a, RectArea b) {
            // Exact double comparison, so an edge holding NaN makes an area unequal even to
            // itself.
            return
                a.Left == b.Left &&
                a.Top == b.Top &&
                a.Right == b.Right &&
                a.Bottom == b.Bottom;
            }
        public static bool operator !=(RectArea a, RectArea b) {
            return !(a == b);
        }
        public override bool Equals(object obj) {
            return (obj is RectArea) && this == ((RectArea)obj);
        }
        /// <summary>
        /// Spans every finite point, with negative infinities on the left and top edges and
        /// positive infinities on the right and bottom.
        /// </summary>
        public readonly static RectArea Infinite = new RectArea(double.NegativeInfinity, double.NegativeInfinity, double.PositiveInfinity, double.PositiveInfinity);
    }
    static class RectAreaExtensions {
        public static RectArea ToArea(this Rect rect) {
            return new RectArea(rect);
        }
        public static RectArea SetLeft(this RectArea rect, double value) {
            // Each setter builds a new area and changes only one edge, for example SetLeft(5) on
            // {0, 0, 10, 10} gives {5, 0, 10, 10}.
            return new RectArea(value, rect.Top, rect.Right, rect.Bottom);
        }
        public static RectArea SetTop(this RectArea rect, double value) {
            return new RectArea(rect.Left, value, rect.Right, rect.Bottom);
        }
        public static RectArea SetRight(this RectArea rect, double value) {
            return new RectArea(rect.Left, rect.Top, value, rect.Bottom);
        }
        public static RectArea SetBottom(this RectArea rect, double value) {
            return new RectArea(rect.Left, rect.Top, rect.Right, value);
        }
    }
}
