/*
 * Changes one geometric parameter of a shape from a dragged position. ChangeParameter snaps the
 * point and turns it into an offset relative to the shape's rotated position. It then asks the
 * parameter description for the new value. Only when that value differs is the whole parameter
 * collection rewritten through the transaction and the shape's connector routes updated.
 * ParametersProperty is resolved once in the static constructor and names the property that is
 * written.
 */
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.Localization;
using DevExpress.Internal;
using DevExpress.Utils;
using Generation = DevExpress.Diagram.Core.Native.Generation;
namespace DevExpress.Diagram.Core.Native
{
    public static class DiagramControlChangeParameterActions
    {
        static readonly System.ComponentModel.PropertyDescriptor ParametersProperty;
        internal static void ChangeParameter(this IDiagramControl diagram, IDiagramShape shape, ParameterDescription parameter, Point position, SnapInfo snapInfo, ITransaction nestedTransaction)
        {
            var snappedPos = snapInfo.SnapPoint(position);
            // The shape's position is rotated around its rotation center. The offset from there to
            // the snapped point is rotated by the shape angle before it is passed to GetValue.
            Point shapeAnglePoint = MathHelper.Rotate(shape.Position, shape.Angle, shape.GetDiagramRotationCenter());
            Point offset = MathHelper.Rotate(MathHelper.GetOffset(shapeAnglePoint, snappedPos), shape.Angle);
            double newValue = parameter.GetValue(shape.Size, shape.Controller().GetParameters().ToArray(), offset);
            // This is an exact double comparison; an unchanged value writes nothing and leaves
            // connector routes alone.
            if (newValue != shape.GetParameterValue(parameter))
            {
                shape.SetParameterValue(nestedTransaction, parameter, newValue);
                diagram.Controller.Connectors.UpdateRouteForItems(shape.Yield(), nestedTransaction);
            }
        }
        static void SetParameterValue(this IDiagramShape shape, ITransaction transaction, ParameterDescription parameter, double value)
        {
            // SetElementAt yields the parameter array with only the slot for this parameter
            // replaced, and the whole array is set as one property.
            var array = shape.Controller().GetParameters().SetElementAt(shape.GetParameterIndex(parameter), value);
            transaction.SetItemProperty(shape, array, ParametersProperty);
        }
        static DiagramControlChangeParameterActions()
        {
            ParametersProperty = ExpressionHelper.GetProperty<IDiagramShape, DiagramDoubleCollection>(x => x.Parameters);
        }
    }
}
