/*
 * Default layout behavior for plain diagram items. It measures an item at its current rotated
 * bounds, places no limit on child bounds and arranges no nested items.
 */
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.InteractiveLayout.Native {
    public sealed class ItemLayoutBehavior : ILayoutBehavior<IDiagramItem> {
        void ILayoutBehavior<IDiagramItem>.UpdateLayout(IDiagramItem item) { }
        Size? ILayoutBehavior<IDiagramItem>.GetMinResizingSize(IDiagramItem item, Sides sides, IMeasuredDiagram measuredDiagram) {
            // Applies the controller's minimum size and counts every side whose adjust behavior is
            // not None, with no sticky orientations. No explicit bounds are given for the item,
            // and its desired padding is used.
            return ItemLayoutBehaviorHelper.GetMinResizingSize(item, true, false, null, null, Orientations.None, sides, measuredDiagram);
        }
        RectArea ILayoutBehavior<IDiagramItem>.GetMaxChildBounds(IDiagramItem item, IDiagramItem child, Side side, IMeasuredDiagram measuredDiagram) { return RectArea.Infinite; }
        ItemBoundsInfo ILayoutBehavior<IDiagramItem>.MeasureBounds(IDiagramItem item, IDesiredDiagram desiredDiagram) { 
            return new ItemBoundsInfo(Orientations.None, item, item.RotatedDiagramBounds()); 
	}
        IMeasureInfo ILayoutBehavior<IDiagramItem>.MeasureInfo(IDiagramItem item, ItemBoundsInfo info, IDesiredDiagram desiredDiagram) { return null; }
        ItemsAdjustment ILayoutBehavior<IDiagramItem>.ArrangeNestedItems(IDiagramItem item, ItemAdjustmentInfo info, IMeasuredDiagram measuredDiagram) { return null; }
    }
}
