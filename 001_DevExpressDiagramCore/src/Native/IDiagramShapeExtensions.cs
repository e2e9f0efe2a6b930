/*
 * Locates a shape's parameter handle in diagram coordinates. A parameter's value comes from the
 * shape's own parameters or the description's default. The description turns it into a point
 * within the shape's size, which is then moved and rotated.
 */
using System.Windows;
using DevExpress.Diagram.Core.Shapes;
using DevExpress.Diagram.Core.Shapes.Implementation;
using System.Linq;

namespace DevExpress.Diagram.Core.Native {
    public static class IDiagramShapeExtensions {
        /// <summary>
        /// The cast throws InvalidCastException if the shape's controller is not a
        /// DiagramShapeController.
        /// </summary>
        public static DiagramShapeController Controller(this IDiagramShape shape) {
            return (DiagramShapeController)shape.Controller;
        }
        internal static int GetParameterIndex(this IDiagramShape shape, ParameterDescription parameter) {
            return shape.Shape.ParameterCollection.IndexOf(parameter);
        }
        internal static double GetParameterValue(this IDiagramShape shape, ParameterDescription parameter) {
            int index = shape.GetParameterIndex(parameter);
            // Parameters is indexed by the position in the shape's parameter collection, so both
            // must keep the same order.
            if (shape.Parameters != null)
                return shape.Parameters[index];
            else
                return parameter.DefaultValue;
        }
        public static Point GetParameterPoint(this IDiagramShape shape, ParameterDescription parameter) {
            return parameter.GetPoint(shape.Size, shape.Controller().GetParameters().ToArray(), shape.GetParameterValue(parameter));
        }
        public static Point GetActualParameterPoint(this IDiagramShape shape, ParameterDescription parameter) {
            // The local point is offset by Position first and then rotated by Angle around the
            // diagram rotation center.
            return MathHelper.Rotate(MathHelper.OffsetPoint(shape.GetParameterPoint(parameter), shape.Position), shape.Angle, shape.GetDiagramRotationCenter());
        }
    }
}
