/*
 * Lays out a collapsable container around its one nested item. Measuring and minimum-size steps
 * take the child's rectangle and grow it by the container's padding. Arranging and layout-update
 * steps shrink the container's rectangle by the same padding to place the child. Child() yields
 * the lone nested item or null, so an empty container gets a zero-size minimum and null results
 * from MeasureBounds and ArrangeNestedItems. CollapsableContainerController hands a new instance
 * of this behavior to its layout traits.
 */
using System.Windows;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.Native.Generation;
using DevExpress.Internal;
namespace DevExpress.Diagram.Core.InteractiveLayout {
    public sealed class CollapsableContainerLayoutBehavior : ILayoutBehavior<ICollapsableContainer> {
        Size? ILayoutBehavior<ICollapsableContainer>.GetMinResizingSize(ICollapsableContainer item, Sides sides, IMeasuredDiagram measuredDiagram) {
            // The child's minimum resizing size is grown by ActualPadding. With no child it starts
            // from an empty Size, so only the padding remains. For example, a 100x40 child minimum
            // with padding 10 on every side gives 120x60.
            var minSize = item.Child()?.Controller.Layout.GetMinResizingSize(sides, measuredDiagram) ?? new Size();
            return MathHelper.InflateRect(new Rect(minSize), item.ActualPadding).Size;
        }
        RectArea ILayoutBehavior<ICollapsableContainer>.GetMaxChildBounds(ICollapsableContainer item, IDiagramItem child, Side side, IMeasuredDiagram measuredDiagram) {
            // The container sets no limit on where its child may be resized.
            return RectArea.Infinite;
        }
        void ILayoutBehavior<ICollapsableContainer>.UpdateLayout(ICollapsableContainer item) {
            // The container's actual size is shrunk by the inverted padding, and only the
            // resulting Size is kept. The child is therefore placed at 0,0 in the container's own
            // space, sized to the inner area.
            item.Child().Do(x => x.SetBounds(new Rect(MathHelper.InflateRect(new Rect(item.ActualSize), item.ActualPadding.Invert()).Size)));
        }
        ItemBoundsInfo ILayoutBehavior<ICollapsableContainer>.MeasureBounds(ICollapsableContainer item, IDesiredDiagram desiredDiagram) {
            var childInfo = item.Child()?.DesiredBoundsInfo(desiredDiagram);
            // An empty container reports no desired bounds.
            if(childInfo == null) return null;
            // The child's desired diagram rectangle is grown by the desired padding and given
            // angle 0. The child's sticky orientations are passed through unchanged.
            return new ItemBoundsInfo(childInfo.StickyOrientations, item, new Rect_Angle(MathHelper.InflateRect(childInfo.DiagramBounds.Rect, item.DesiredActualPadding(desiredDiagram)), 0));
        }
        IMeasureInfo ILayoutBehavior<ICollapsableContainer>.MeasureInfo(ICollapsableContainer item, ItemBoundsInfo info, IDesiredDiagram desiredDiagram) {
            // The container adds no extra measure information.
            return null;
        }
        ItemsAdjustment ILayoutBehavior<ICollapsableContainer>.ArrangeNestedItems(ICollapsableContainer item, ItemAdjustmentInfo info, IMeasuredDiagram measuredDiagram) {
            var child = item.Child();
            if(child == null)
                return null;
            // This is the inverse of MeasureBounds: the container's target rectangle, shrunk by
            // the desired padding, becomes the child's unrotated bounds.
            var childInfo = new ItemBoundsInfo(info.BoundsInfo.StickyOrientations, child, new Rect_Angle(MathHelper.InflateRect(info.BoundsInfo.DiagramBounds.Rect, item.DesiredActualPadding(measuredDiagram).Invert()), 0));
            // The child's bounds go into a one-item sequence of nested adjustments. They are also
            // converted into the adjustment applied for that child.
            return new ItemsAdjustment(new ItemAdjustmentInfo(childInfo, null, false).Yield(), childInfo.ToAdjustment(measuredDiagram, null), null);
        }
    }
}
