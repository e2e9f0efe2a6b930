/*
 * Value type that pairs a rectangle with an angle. The constructor debug-asserts that the
 * rectangle's location is a real point. Equality compares both the angle and the rectangle
 * exactly, and the hash combines the two by XOR.
 */
using System.Windows;
namespace DevExpress.Diagram.Core.Native
{
    public struct Rect_Angle
    {
        public readonly Rect Rect;
        public readonly double Angle;
        public Rect_Angle(Rect rect, double angle)
        {
            DebugAssertHelper.MustBeFalse(MathHelper.IsNotaPoint(rect.Location));
            Rect = rect;
            Angle = angle;
        }
        public override string ToString()
        {
            return Rect + " /" + Angle;
        }
        public override int GetHashCode()
        {
            return Rect.GetHashCode() ^ Angle.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            // Equals defers to the == operator, so boxed comparisons agree with the operator.
            return obj is Rect_Angle && this == ((Rect_Angle)obj);
        }
        public static bool operator ==(Rect_Angle a, Rect_Angle b)
        {
            return a.Angle == b.Angle && a.Rect == b.Rect;
        }
        public static bool operator !=(Rect_Angle a, Rect_Angle b)
        {
            return !(a == b);
        }
        public static readonly Rect_Angle Empty = MathHelper.AsRectAngle(Rect.Empty, 0);
    }
}
