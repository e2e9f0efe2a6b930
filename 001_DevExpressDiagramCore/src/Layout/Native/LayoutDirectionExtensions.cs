/*
 * Maps a LayoutDirection to the values layouts need: a screen direction, the connection-point
 * alignment on each axis, and whether a connector runs with the flow. Each method handles the four
 * directions, and any other value throws InvalidOperationException.
 */
using System;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core.Layout.Native {
    static class LayoutDirectionExtensions {
        /// <summary>
        /// TopToBottom maps to Down, BottomToTop to Up, LeftToRight to Right and RightToLeft to
        /// Left.
        /// </summary>
        internal static Direction ToDirection(this LayoutDirection layoutDirection) {
            switch(layoutDirection) {
                case LayoutDirection.TopToBottom:
                    return Direction.Down;
                case LayoutDirection.BottomToTop:
                    return Direction.Up;
                case LayoutDirection.LeftToRight:
                    return Direction.Right;
                case LayoutDirection.RightToLeft:
                    return Direction.Left;
                default:
                    throw new InvalidOperationException();
            }
        }
        /// <summary>
        /// Vertical flows center horizontally. For horizontal flows, Match chooses between the two
        /// sides by connector point type, and RightToLeft swaps the order of sides used by
        /// LeftToRight.
        /// </summary>
        internal static HorizontalAlignmentKind GetConnectionPointHorizontalAlignment(this LayoutDirection direction, ConnectorPointType connectorPointType) {
            switch(direction) {
                case LayoutDirection.TopToBottom:
                case LayoutDirection.BottomToTop:
                    return HorizontalAlignmentKind.Center;
                case LayoutDirection.LeftToRight:
                    return connectorPointType.Match(HorizontalAlignmentKind.Right, HorizontalAlignmentKind.Left);
                case LayoutDirection.RightToLeft:
                    return connectorPointType.Match(HorizontalAlignmentKind.Left, HorizontalAlignmentKind.Right);
                default:
                    throw new InvalidOperationException("direction");
            }
        }
        /// <summary>
        /// Horizontal flows center vertically. For vertical flows, Match picks Bottom or Top by
        /// point type, in swapped order for BottomToTop.
        /// </summary>
        internal static VerticalAlignmentKind GetConnectionPointVerticalAlignment(this LayoutDirection direction, ConnectorPointType connectorPointType) {
            switch(direction) {
                case LayoutDirection.LeftToRight:
                case LayoutDirection.RightToLeft:
                    return VerticalAlignmentKind.Center;
                case LayoutDirection.TopToBottom:
                    return connectorPointType.Match(VerticalAlignmentKind.Bottom, VerticalAlignmentKind.Top);
                case LayoutDirection.BottomToTop:
                    return connectorPointType.Match(VerticalAlignmentKind.Top, VerticalAlignmentKind.Bottom);
                default:
                    throw new InvalidOperationException("direction");
            }
        }
        /// <summary>
        /// The connector is valid when its begin item comes before its end item along the flow. The
        /// comparison is strict, so equal coordinates are invalid. For example, TopToBottom with
        /// the begin at Y 10 and the end at Y 50 is valid, and the reverse is not.
        /// </summary>
        internal static bool IsValidConnector(this LayoutDirection direction, IDiagramConnector connector) {
            // Projects a point onto the axis of the direction mapped from the layout direction.
            Func<System.Windows.Point, double> getDirectionValue = (point) => direction.ToDirection().GetOrientation().GetPoint(point);
            switch(direction) {
                case LayoutDirection.TopToBottom:
                case LayoutDirection.LeftToRight:
                    return getDirectionValue(connector.BeginItem.DiagramPosition()) < getDirectionValue(connector.EndItem.DiagramPosition());
                case LayoutDirection.BottomToTop:
                case LayoutDirection.RightToLeft:
                    return getDirectionValue(connector.BeginItem.DiagramPosition()) > getDirectionValue(connector.EndItem.DiagramPosition());
                default:
                    throw new InvalidOperationException("direction");
            }
        }
    }
}
