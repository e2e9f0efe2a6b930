/*
 * Holds a source point, a target point and the offset between them. The offset is computed once in
 * the constructor by offsetting To with the inverted From.
 */
using System.Windows;
namespace DevExpress.Diagram.Core.Native
{
    public class OffSetData
    {
        readonly Point from;
        readonly Point to;
        readonly Point offset;
        public OffSetData(Point from, Point to)
        {
            this.from = from;
            this.to = to;
            offset = MathHelper.OffsetPoint(to, MathHelper.InvertPoint(from));
        }
        public Point From { get { return from; } }
        public Point To { get { return to; } }
        public Point Offset { get { return offset; } }
    }
}
