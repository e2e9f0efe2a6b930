/*
 * Describes a line jump by id, a name getter and a delegate that draws the jump's segments for a
 * given size, position and angle.
 */
namespace DevExpress.Diagram.Core {
    using System;
    using System.ComponentModel;
    using System.Windows;
    using DevExpress.Diagram.Core.TypeConverters;
    [TypeConverter(typeof(LineJumpDescriptionConverter))]
    public class LineJumpDescription {
        readonly string idCore;
        readonly Func<string> getName;
        readonly Func<Size, Point, double, ShapeSegmentCollection> getShapeDelegate;
        /// <summary>
        /// Same as calling the constructor.
        /// </summary>
        public static LineJumpDescription Create(string id, Func<string> getName, Func<Size, Point, double, ShapeSegmentCollection> getSegments) {
            return new LineJumpDescription(id, getName, getSegments);
        }
        public string Id { get { return idCore; } }
        /// <summary>
        /// Calls getName on every read, so the returned name can change after construction.
        /// </summary>
        public string Name { get { return getName(); } }
        public LineJumpDescription(string id, Func<string> getName, Func<Size, Point, double, ShapeSegmentCollection> getShapeDelegate) {
            this.getName = getName;
            this.idCore = id;
            this.getShapeDelegate = getShapeDelegate;
        }
        /// <summary>
        /// Forwards all three arguments unchanged to the stored delegate.
        /// </summary>
        public ShapeSegmentCollection GetSegments(Size size, Point position, double angle) {
            return getShapeDelegate(size, position, angle);
        }
        public override string ToString() {
            return Name;
        }
    }
}
