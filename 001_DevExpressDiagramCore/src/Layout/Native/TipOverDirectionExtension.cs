/*
 * Helpers for the two tip-over directions. The value helpers treat any value other than
 * LeftToRight as right to left, while the switch-based helpers throw InvalidOperationException for
 * anything outside the two directions.
 */
using System;
using System.Windows;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core.Layout.Native {
    static class TipOverDirectionExtension {
        /// <summary>
        /// For example, near 0 and far 100 return 0 for LeftToRight and 100 otherwise.
        /// </summary>
        internal static double ChooseDirectionValue(this TipOverDirection direction, double near, double far) {
            return direction == TipOverDirection.LeftToRight ? near : far;
        }
        /// <summary>
        /// The value is negated for any direction other than LeftToRight, so 25 becomes -25.
        /// </summary>
        internal static double GetDirectionValue(this TipOverDirection direction, double value) {
            return direction == TipOverDirection.LeftToRight ? value : -value;
        }
        /// <summary>
        /// Only the X positions of the begin and end items are compared, and strictly, so items
        /// with equal X are invalid in both directions.
        /// </summary>
        internal static bool IsValidConnector(this TipOverDirection direction, IDiagramConnector connector) {
            switch(direction) {
                case TipOverDirection.LeftToRight: {
                        Point point = connector.BeginItem.DiagramPosition();
                        return point.X < connector.EndItem.DiagramPosition().X;
                    }
                case TipOverDirection.RightToLeft: {
                        Point point = connector.BeginItem.DiagramPosition();
                        return point.X > connector.EndItem.DiagramPosition().X;
                    }
                default:
                    throw new InvalidOperationException("direction");
            }
        }
        /// <summary>
        /// LeftToRight aligns connection points to the left and RightToLeft to the right.
        /// </summary>
        internal static HorizontalAlignmentKind GetConnectionPointHorizontalAlignment(this TipOverDirection direction) {
            switch(direction) {
                case TipOverDirection.LeftToRight:
                    return HorizontalAlignmentKind.Left;
                case TipOverDirection.RightToLeft:
                    return HorizontalAlignmentKind.Right;
                default:
                    throw new InvalidOperationException("direction");
            }
        }
    }
}
