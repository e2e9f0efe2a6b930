/*
 * Recomputes a nested item's bounds when its container's inner area changes. It also turns
 * per-item adjustment infos into an ItemsAdjustment with separate combined begin and end
 * adjustments.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Internal;
using DevExpress.Diagram.Core.InteractiveLayout;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core.InteractiveLayout {
    public static class ContainerLayoutBehaviorHelper {
        /// <summary>
        /// Compares the container's current inner rectangle (its diagram bounds deflated by
        /// ActualPadding) with the new one (info bounds deflated by itemPadding). It passes the
        /// top-left and bottom-right offsets between them, with the nested item's actual bounds, to
        /// adjustFunc. That result is relative to the new inner area, so it is shifted by the
        /// area's X and Y, and the nested item keeps its angle. Returns null only when
        /// nullIfUnchanged is set and both areas are equal.
        /// </summary>
        public static ItemBoundsInfo CalculateNestedItemAdjustedBounds(this IDiagramItem item, ItemBoundsInfo info, ThicknessInfo itemPadding, IDiagramItem nestedItem, Sides anchors, Func<Sides, Rect, Point, Point, Rect> adjustFunc, bool nullIfUnchanged) {
            var inflateParent = item.ActualDiagramBounds().InflateRect(item.ActualPadding.Invert());
            var inflateChild = info.DiagramBounds.Rect.InflateRect(itemPadding.Invert());
            if(nullIfUnchanged && inflateChild == inflateParent) return null;
            var offsetTopLeft = inflateParent.TopLeft.GetOffset(inflateChild.TopLeft);
            var offsetBottomRight = inflateParent.BottomRight.GetOffset(inflateChild.BottomRight);
            var actualBounds = nestedItem.ActualBounds();
            var childBounds = adjustFunc(CoerceAnchors(info.StickyOrientations, anchors), actualBounds, offsetTopLeft, offsetBottomRight);
            var newBounds = childBounds.OffsetRect(new Point(inflateChild.X, inflateChild.Y));
            return new ItemBoundsInfo(info.StickyOrientations, nestedItem, new Rect_Angle(newBounds, nestedItem.RotatedDiagramBounds().Angle));
        }
        /// <summary>
        /// Adds a default anchor for each sticky axis that has none: sticky Horizontal with anchors
        /// None gives Left, but with anchors Right it stays Right; Vertical adds Top in the same
        /// way.
        /// </summary>
        static Sides CoerceAnchors(Orientations stickyOrientations, Sides anchors) {
            var result = anchors;
            if((stickyOrientations & Orientations.Horizontal) != 0 && (anchors & Sides.Left) == 0 && (anchors & Sides.Right) == 0) result |= Sides.Left;
            if((stickyOrientations & Orientations.Vertical) != 0 && (anchors & Sides.Top) == 0 && (anchors & Sides.Bottom) == 0) result |= Sides.Top;
            return result;
        }
        /// <summary>
        /// Items without IsEndAdjustment form the begin group and the rest form the end group.
        /// ToList converts each item once, and BoundsInfo lists begin items before end items.
        /// </summary>
        public static ItemsAdjustment ToAdjustment(this IEnumerable<ItemAdjustmentInfo> info, IMeasuredDiagram measuredDiagram) {
            var infoBegin = info.Where(x => !x.IsEndAdjustment);
            var infoEnd = info.Where(x => x.IsEndAdjustment);
            Func<ItemAdjustmentInfo, ItemAdjustment> selector = itemInfo => new ItemAdjustment(itemInfo, ItemLayoutBehaviorHelper.ToAdjustment(itemInfo.BoundsInfo, measuredDiagram, null));
            var adjustmentsBegin = infoBegin.Select(selector).ToList();
            var adjustmentsEnd = infoEnd.Select(selector).ToList();
            return new ItemsAdjustment(
                adjustmentsBegin.Concat(adjustmentsEnd).Select(x => x.Info),
                new CombinedAdjustment(adjustmentsBegin.Select(x => x.Adjustment)),
                new CombinedAdjustment(adjustmentsEnd.Select(x => x.Adjustment)));
        }
    }
}
