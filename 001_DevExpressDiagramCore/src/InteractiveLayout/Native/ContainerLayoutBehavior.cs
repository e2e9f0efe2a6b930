/*
 * Layout behavior for containers: a container grows to enclose its nested items on sides set to
 * AutoAdjust, and limits children to its padded interior on sides set to DisableOutOfBounds.
 * MeasureBounds starts from the client bounds, extends them by each measured child, then adds the
 * padding back. GetMaxChildBounds answers the per-parent clipping query made during measuring.
 * ArrangeNestedItems gives each nested item its measured bounds, or else bounds recomputed from
 * its anchors against the container's new bounds.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core.InteractiveLayout.Native {
    public sealed class ContainerLayoutBehavior : ILayoutBehavior<IDiagramContainerBase> {
        void ILayoutBehavior<IDiagramContainerBase>.UpdateLayout(IDiagramContainerBase item) { }

        Size? ILayoutBehavior<IDiagramContainerBase>.GetMinResizingSize(IDiagramContainerBase item, Sides sides, IMeasuredDiagram measuredDiagram) {
            // Asks for the minimum size with no bounds, padding or sticky orientations supplied.
            return ItemLayoutBehaviorHelper.GetMinResizingSize(item, true, false, null, null, Orientations.None, sides, measuredDiagram);
        }

        RectArea ILayoutBehavior<IDiagramContainerBase>.GetMaxChildBounds(IDiagramContainerBase item, IDiagramItem child, Side side, IMeasuredDiagram measuredDiagram) {
            Rect diagramBounds;
            // Interior is the desired bounds, falling back to the actual bounds, with padding
            // removed.
            diagramBounds = ItemLayoutBehaviorHelper.DesiredBounds(item, x => x.Rect, () => item.ActualDiagramBounds(), measuredDiagram);
            diagramBounds = diagramBounds.InflateRect(item.DesiredActualPadding(measuredDiagram).Invert());
            AdjustBoundaryBehavior behavior = item.Controller.GetAdjustBoundaryBehavior(side);
            // Only DisableOutOfBounds limits the child, and only on the given side: the area is
            // unbounded except for that one side taken from the interior.
            return behavior != AdjustBoundaryBehavior.DisableOutOfBounds ? RectArea.Infinite : side.CopySide(RectArea.Infinite, diagramBounds.ToArea());
        }

        ItemBoundsInfo ILayoutBehavior<IDiagramContainerBase>.MeasureBounds(IDiagramContainerBase item, IDesiredDiagram desiredDiagram) {
            // Nested items grow the client bounds, then padding is added to give the outer bounds;
            // containers have no sticky orientations.
            Rect_Angle bounds = item.RotatedClientDiagramBounds();
            AffectNestedItems(item, desiredDiagram, ref bounds);
            Rect_Angle diagramBounds = MathHelper.InflateRect(bounds, item.DesiredActualPadding(desiredDiagram));
            return new ItemBoundsInfo(Orientations.None, item, diagramBounds);
        }

        IMeasureInfo ILayoutBehavior<IDiagramContainerBase>.MeasureInfo(IDiagramContainerBase item, ItemBoundsInfo info, IDesiredDiagram desiredDiagram) {
            return default(IMeasureInfo);
        }

        void AffectNestedItems(IDiagramContainerBase item, IDesiredDiagram desiredDiagram, ref Rect_Angle itemBounds) {
            // Children without desired bounds are skipped.
            IEnumerable<ItemBoundsInfo> nestedItems = item.DesiredNestedItems(desiredDiagram).Select(x => x.DesiredBoundsInfo(desiredDiagram)).Where(x => x != null);
            Rect_Angle originalBounds = itemBounds;
            // Each child grows a copy of the original bounds independently; the union of those
            // copies becomes the new bounds, and with no measured children the bounds stay as they
            // are.
            List<Rect_Angle> sizeChangingItems = nestedItems.Select(child => AffectNestedItem(item, originalBounds, child, desiredDiagram)).ToList();
            if(sizeChangingItems.Count == 0)
                return;
            Rect contaitingRect = MathHelper.GetContainingRect(sizeChangingItems);
            itemBounds = new Rect_Angle(contaitingRect, originalBounds.Angle);
        }

        Rect_Angle AffectNestedItem(IDiagramContainerBase item, Rect_Angle originalBounds, ItemBoundsInfo childBounds, IDesiredDiagram desiredDiagram) {
            // The child's angle is made relative to the container's.
            Rect_Angle childRelativeBounds = new Rect_Angle(childBounds.DiagramBounds.Rect, childBounds.DiagramBounds.Angle - originalBounds.Angle);
            // Only sides that are essential to the child and that the container auto-adjusts can
            // grow.
            IEnumerable<Side> allowedSides = childBounds.Item.GetEssentialSides(desiredDiagram).Enumerate().Where(x => item.Controller.GetAdjustBoundaryBehavior(x) == AdjustBoundaryBehavior.AutoAdjust);
            return new Rect_Angle(allowedSides.Aggregate(originalBounds.Rect, (result, side) => AffectNestedItemSide(result, childRelativeBounds, side)), originalBounds.Angle);
        }

        /// <summary>
        /// Copies just this side from the union of the child's bounding rect and the current
        /// bounds, so the container only grows, and only on that side. Example: bounds 0..100,
        /// child 90..130, Right side gives 0..130; Left side leaves 0..100.
        /// </summary>
        Rect AffectNestedItemSide(Rect bounds, Rect_Angle childBounds, Side side) {
            if(childBounds.Rect.IsNotaRect())
                return bounds;
            Rect growBounds = MathHelper.GetContainingRect(new Rect[] { childBounds.BoundedRect(), bounds });
            return side.CopySide(bounds, growBounds);
        }

        /// <summary>
        /// Measured bounds take priority; otherwise bounds come from anchors against the
        /// container's new bounds and padding, and items still without bounds are dropped.
        /// </summary>
        ItemsAdjustment ILayoutBehavior<IDiagramContainerBase>.ArrangeNestedItems(IDiagramContainerBase item, ItemAdjustmentInfo info, IMeasuredDiagram measuredDiagram) {
            return item.DesiredNestedItems(measuredDiagram)
                       .Select(x => x.DesiredBoundsInfo(measuredDiagram) ?? item.CalculateNestedItemAdjustedBounds(info.BoundsInfo, item.DesiredActualPadding(measuredDiagram), x, x.Anchors, AnchorsHelper.AnchorBounds, true))
                       .Where(x => x != null)
                       .Select(x => new ItemAdjustmentInfo(x, null, false))
                       .ToAdjustment(measuredDiagram);
        }
    }
}
