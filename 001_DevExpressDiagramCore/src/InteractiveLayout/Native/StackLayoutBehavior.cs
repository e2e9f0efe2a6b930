/*
 * Lays out a stack container's nested items one under another, each spanning the stack's inner
 * width. Every method first drops the nested items for which the predicate given at construction
 * returns true. Heights come from actual bounds when the stack updates itself, and from desired
 * bounds during measuring and arranging. StackLayoutBehaviorHelper.ConvertToBounds turns those
 * heights into stacked rectangles. The stack's own height is then derived from the children plus
 * vertical padding, and its minimum size from the children's minimum sizes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.InteractiveLayout;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.InteractiveLayout.Native {
    public sealed class StackLayoutBehavior : ILayoutBehavior<IDiagramStack> {
        /// <summary>
        /// Predicate that marks nested items to leave out; skipped items get no bounds and add no
        /// height or minimum size.
        /// </summary>
        readonly Func<IDiagramItem, bool> skipNestedItem;
        public StackLayoutBehavior(Func<IDiagramItem, bool> skipNestedItem) {
            this.skipNestedItem = skipNestedItem;
        }
        #region ILayoutBehavior<IDiagramStack> Members
        /// <summary>
        /// Inner width is the bounds width minus left and right padding. Items are stacked from the
        /// origin point, and the null measured diagram means no entry comes back null, so every
        /// item gets SetBounds. For example, child heights 10 and 20 with top and bottom padding of
        /// 5 give a stack height of 40; the width is left unchanged.
        /// </summary>
        void ILayoutBehavior<IDiagramStack>.UpdateLayout(IDiagramStack item) {
            var bounds = item.ActualDiagramBounds();
            var width = bounds.Width - item.ActualPadding.Left - item.ActualPadding.Right;
            var height = 0d;
            // ToList runs the lazy sequence, including each item's height read, before any
            // SetBounds call changes bounds.
            foreach (var newBounds in StackLayoutBehaviorHelper.ConvertToBounds(item.NestedItems
                .Where(x => !skipNestedItem(x)).Select(x => new Item_Height(Orientations.None, x, x.ActualDiagramBounds().Height)),
                    item, width, new Point(), null).ToList()) {
                newBounds.Item.SetBounds(newBounds.Bounds);
                height += newBounds.Bounds.Height;
            }
            item.Size = new Size(item.Size.Width, height + item.ActualPadding.Top + item.ActualPadding.Bottom);
        }
        ItemBoundsInfo ILayoutBehavior<IDiagramStack>.MeasureBounds(IDiagramStack item, IDesiredDiagram desiredDiagram) {
            // Each nested item contributes its desired rect height, and the second lambda supplies
            // its actual height as DesiredBounds' alternative.
            var height = item.DesiredNestedItems(desiredDiagram).Where(x => !skipNestedItem(x))
                .Select(nestedItem => nestedItem.DesiredBounds(x => x.Rect.Height, () => nestedItem.ActualDiagramBounds().Height, desiredDiagram)).Sum();
            Rect_Angle desiredBounds;
            var bounds = item.ActualDiagramBounds();
            // Keeps the actual X, Y and width, takes the summed height plus the top and bottom
            // padding, and uses angle 0.
            desiredBounds = new Rect_Angle(new Rect(bounds.X, item.ActualDiagramBounds().Y, item.ActualDiagramBounds().Width, height + item.ActualPadding.Top + item.ActualPadding.Bottom), 0);
            return new ItemBoundsInfo(Orientations.None, item, desiredBounds);
        }
        IMeasureInfo ILayoutBehavior<IDiagramStack>.MeasureInfo(IDiagramStack item, ItemBoundsInfo info, IDesiredDiagram desiredDiagram) {
            // This behavior provides no extra measure info.
            return null;
        }
        /// <summary>
        /// The arrange area is the stack's measured bounds shrunk by its desired padding, and items
        /// are stacked from that area's location at its width. Return takes the height from the
        /// item's desired bounds info, with the actual height as the alternative. ConvertToBounds
        /// returns null for items that are not invalidated and whose bounds would not change; these
        /// are dropped. The remaining items become adjustments, marked vertically sticky and with
        /// angle 0.
        /// </summary>
        ItemsAdjustment ILayoutBehavior<IDiagramStack>.ArrangeNestedItems(IDiagramStack item, ItemAdjustmentInfo info, IMeasuredDiagram measuredDiagram) {
            var area = info.BoundsInfo.DiagramBounds.Rect.InflateRect(item.DesiredActualPadding(measuredDiagram).Invert());
            return StackLayoutBehaviorHelper.ConvertToBounds(item.DesiredNestedItems(measuredDiagram)
                .Where(x => !skipNestedItem(x)).Select(nestedItem =>
                    nestedItem.DesiredBoundsInfo(measuredDiagram).Return(x => new Item_Height(Orientations.Vertical, x.Item, x.DiagramBounds.Rect.Height),
                        () => new Item_Height(Orientations.Vertical, nestedItem, nestedItem.ActualDiagramBounds().Height)
                )), item, area.Width, area.Location, measuredDiagram)
            .Where(x => x != null).Select(x => new ItemAdjustmentInfo(new ItemBoundsInfo(x.StickyOrientations, x.Item,
                new Rect_Angle(x.Bounds, 0)), null, false)).ToAdjustment(measuredDiagram);
        }
        RectArea ILayoutBehavior<IDiagramStack>.GetMaxChildBounds(IDiagramStack item, IDiagramItem child, Side side, IMeasuredDiagram measuredDiagram) {
            // Children get no limit on their bounds.
            return RectArea.Infinite;
        }
        Size? ILayoutBehavior<IDiagramStack>.GetMinResizingSize(IDiagramStack item, Sides sides, IMeasuredDiagram measuredDiagram) {
            // A child with no minimum contributes a zero size. The minimum width is the widest
            // child and the minimum height is the sum of the children; for example (40,10) and
            // (60,20) give (60,30). A stack with no nested items keeps its own minimum size.
            IEnumerable<Size> result = item.DesiredNestedItems(measuredDiagram).Where(x => !skipNestedItem(x)).Select(x => x.Controller.Layout.GetMinResizingSize(sides, measuredDiagram).GetValueOrDefault());
            if(!result.Any())
                return item.Controller.ActualMinSize;
            return new Size(result.Max(x => OrientationKind.Horizontal.GetSize(x)), result.Sum(x => OrientationKind.Vertical.GetSize(x)));
        }
        #endregion
    }
}
