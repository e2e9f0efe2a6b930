/*
 * Immutable pair of a point and an angle, held in readonly fields.
 */
using System.Windows;
namespace DevExpress.Diagram.Core.Native
{
    internal class Point_Angle
    {
        public readonly Point Point;
        public readonly double Angle;
        public Point_Angle(Point point, double angle)
        {
            Point = point;
            Angle = angle;
        }
    }
}
