/*
 * Helpers that read an item's desired bounds with a fallback, and that turn measured bounds into
 * an adjustment. They also compute the smallest size an item can be resized to, given its nested
 * items. The minimum-size routine hands AnchorsHelper delegates that read desired bounds and
 * padding from the measured diagram rather than the current ones.
 */
using System;
using System.Windows;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.InteractiveLayout {
    public static class ItemLayoutBehaviorHelper {
        /// <summary>
        /// An item counts as invalidated once desired bounds info has been recorded for it, as
        /// SetMeasureInfo does.
        /// </summary>
        public static bool IsInvalidated(this IDiagramItem item, IMeasuredDiagram measuredDiagram) {
            return item.DesiredBoundsInfo(measuredDiagram) != null;
        }
        public static Rect_Angle DesiredBounds(this IDiagramItem item, Func<Rect_Angle> defaultValue, IMeasuredDiagram measuredDiagram) {
            return item.DesiredBoundsInfo(measuredDiagram).Return(x => x.DiagramBounds, defaultValue);
        }
        public static T DesiredBounds<T>(this IDiagramItem item, Func<Rect_Angle, T> getResult, Func<T> defaultValue, IMeasuredDiagram measuredDiagram) {
            return item.DesiredBoundsInfo(measuredDiagram).Return(x => getResult(x.DiagramBounds), defaultValue);
        }
        /// <summary>
        /// Builds the bounds change through the item's controller. When an extra adjustment is
        /// passed, it goes first in a CombinedAdjustment, so it is applied before the bounds
        /// change.
        /// </summary>
        public static IAdjustment ToAdjustment(this ItemBoundsInfo boundsInfo, IMeasuredDiagram measuredDiagram, IAdjustment additionalAdjustment = null) {
            var boundsAdjustment = boundsInfo.Item.Controller.CreateLayoutAdjustment(boundsInfo.DiagramBounds, boundsInfo.Item.DesiredActualPaddingInfo(measuredDiagram), measuredDiagram);
            if(additionalAdjustment != null)
                return new CombinedAdjustment(new[] { additionalAdjustment, boundsAdjustment });
            return boundsAdjustment;
        }

        public static Size? GetMinResizingSize(this IDiagramItem item, bool useMinSize, bool onlyAutoAdjustSides, Rect? itemBounds, IActualPaddingInfo itemActualPadding, Orientations stickyOrientations, Sides sides, IMeasuredDiagram measuredDiagram) {
            return AnchorsHelper.GetMinResizingSize<IDiagramItem>(
                item,
                x => x.DesiredNestedItems(measuredDiagram),
                (item_) => item_.RotatedDiagramBounds().BoundedRect(),
                (item_) => {
                    // Children report their desired bounding rectangle, or null if none is
                    // recorded. A rectangle whose size is not a valid size collapses to an empty
                    // size at its location. The item itself uses the itemBounds argument instead.
                    if(item_ != item)
                        return item_.DesiredBounds(x => {
                            var xRect = x.Rect;
                            return xRect.Size.IsNotaSize() ? new Rect(x.Rect.Location, new Size()) : x.BoundedRect();
                        }, () => (Rect?)null, measuredDiagram);
                    return itemBounds;
                },
                child => child.GetEssentialSides(measuredDiagram),
                x => useMinSize ? x.Controller.ActualMinSize : new Size(),
                x => x.Anchors,
                (x, side) => onlyAutoAdjustSides 
                    ? x.Controller.GetAdjustBoundaryBehavior(side) == AdjustBoundaryBehavior.AutoAdjust
                    : x.Controller.GetAdjustBoundaryBehavior(side) != AdjustBoundaryBehavior.None,
                (x, sides_) => x.Controller.Layout.GetMinResizingSize(sides_, measuredDiagram).GetValueOrDefault(),
                stickyOrientations,
                sides,
                item.ActualPadding,
                itemActualPadding != null ? itemActualPadding.ActualPadding : item.DesiredActualPadding(measuredDiagram));
        }
    }
}
