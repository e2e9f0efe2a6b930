/*
 * Binds a diagram item to its layout behavior so the layout engine can measure, arrange and bound
 * items through one non-generic type. Create wraps the pair in a private generic implementation
 * that forwards most calls to the behavior. Measure takes desired bounds from the caller or the
 * behavior, grows them to the minimum size that the item's padding requires, clips them against
 * each desired parent's allowed child area, and stores the result on the item. ArrangeChildren
 * recurses through nested items via each child's own Layout, joining the results into one combined
 * adjustment.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System;
using DevExpress.Internal;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core;

namespace DevExpress.Diagram.Core.InteractiveLayout {
    public abstract class LayoutTraits {
        /// <summary>
        /// Lets callers hold a LayoutTraits without knowing the item's concrete type.
        /// </summary>
        public static LayoutTraits Create<TDiagramItem>(TDiagramItem item, ILayoutBehavior<TDiagramItem> behavior) where TDiagramItem : IDiagramItem {
            return new LayoutTraitsImpl<TDiagramItem>(item, behavior);
        }
        protected internal abstract void UpdateLayout();
        protected internal abstract void Measure(bool cutOutOfBounds, ItemBoundsInfo desiredBounds, IActualPaddingInfo desiredActualPadding, IDesiredDiagram desiredDiagram);
        protected internal abstract IAdjustment ArrangeChildren(ItemAdjustmentInfo moveInfo, IMeasuredDiagram measuredDiagram);
        protected internal abstract RectArea GetMaxChildBounds(IDiagramItem child, Side side, IMeasuredDiagram measuredDiagram);
        protected internal abstract Size? GetMinResizingSize(Sides sides, IMeasuredDiagram measuredDiagram);
        sealed class LayoutTraitsImpl<TDiagramItem> : LayoutTraits where TDiagramItem : IDiagramItem {
            readonly TDiagramItem item;
            readonly ILayoutBehavior<TDiagramItem> behavior;
            
            public LayoutTraitsImpl(TDiagramItem item, ILayoutBehavior<TDiagramItem> behavior) {
                this.item = item;
                this.behavior = behavior;
            }
            protected internal override void Measure(bool cutOutOfBounds, ItemBoundsInfo desiredBounds, IActualPaddingInfo desiredActualPadding, IDesiredDiagram desiredDiagram) {
                // The caller may supply bounds or padding, never both.
                DebugAssertHelper.MustBeTrue(desiredBounds == null || desiredActualPadding == null);
                if(desiredBounds == null)
                    desiredBounds = behavior.MeasureBounds(item, desiredDiagram);
                // With no bounds from the caller or the behavior, the item keeps its current
                // rotated bounds with no sticky orientations, and the caller's padding, possibly
                // null, is stored unchanged.
                if(desiredBounds == null) {
                    desiredBounds = new ItemBoundsInfo(Orientations.None, item, item.RotatedDiagramBounds());
                }
                else {
                    // Padding is recomputed from the desired size, replacing any caller value, and
                    // the bounds are then grown to honour it.
                    desiredActualPadding = item.Controller.CalculateActualPadding(desiredBounds.DiagramBounds.Rect.Size);
                    desiredBounds = new ItemBoundsInfo(desiredBounds.StickyOrientations, item, AffectActualPaddingChange(item, desiredActualPadding, desiredDiagram, desiredBounds.DiagramBounds, desiredBounds.StickyOrientations));
                }
                // Clipping to ancestors runs after padding growth, so it acts on the grown bounds.
                desiredBounds = CoerceBoundsInfo(cutOutOfBounds, desiredBounds, desiredDiagram);
                item.SetMeasureInfo(desiredDiagram, desiredBounds, desiredActualPadding, behavior.MeasureInfo(item, desiredBounds, desiredDiagram));
            }
            /// <summary>
            /// Pushes each side outward from the opposite edge until that side's required minimum
            /// size fits, leaving it alone if it is already far enough. Each side reads the
            /// opposite edge from the already updated rect, so side order matters. Example: far
            /// side at 50, opposite at 0, required 80 gives max(80, 50) = 80; near side at 20,
            /// opposite at 100, required 60 gives min(40, 20) = 20, unchanged.
            /// </summary>
            static Rect_Angle AffectActualPaddingChange(IDiagramItem item, IActualPaddingInfo actualPaddingInfo, IDesiredDiagram desiredDiagram, Rect_Angle desiredBounds, Orientations stickyOrientations) {
                if(desiredBounds.Rect.Size.IsNotaSize())
                    return desiredBounds;
                Rect result = desiredBounds.Rect;
                foreach(Side side in SideExtensions.AllSides.Reverse()) {
                    double oppositeSide = side.Opposite().GetSide(result);
                    // No requirement counts as zero size, which leaves the side where it is.
                    Size requiredMinSize = ItemLayoutBehaviorHelper.GetMinResizingSize(item, false, true, desiredBounds.Rect, actualPaddingInfo, stickyOrientations, side.GetSides(), desiredDiagram) ?? new Size();
                    double size = side.GetOrientation().GetSize(requiredMinSize);
                    double end = side.IsFar() ? oppositeSide + size : oppositeSide - size;
                    double start = side.GetSide(result);
                    double newVal = side.IsFar() ? Math.Max(end, start) : Math.Min(end, start);
                    result = side.SetSide(result, newVal);
                }
                return new Rect_Angle(result, desiredBounds.Angle);
            }
            /// <summary>
            /// For each desired parent, and each essential side of the item, asks the parent for
            /// the area its child may occupy and fits the bounds into it. After each parent, that
            /// parent becomes the child asked about at the next one. If the rotated bounding rect
            /// misses the area entirely, the bounds become the parent's padded interior limited to
            /// that area. Otherwise the side's shift is measured on the bounding rect: with
            /// cutOutOfBounds only that edge moves, otherwise the whole rect slides and keeps its
            /// size. Example: allowed right edge 100, bounding right 120 gives change -20.
            /// </summary>
            static ItemBoundsInfo CoerceBoundsInfo(bool cutOutOfBounds, ItemBoundsInfo moveInfo, IMeasuredDiagram measuredDiagram) {
                Rect_Angle desiredBounds = moveInfo.DiagramBounds;
                // Bounds that are not a valid rect are returned unchanged.
                if(desiredBounds.Rect.IsNotaRect())
                    return moveInfo;
                IDiagramItem child = moveInfo.Item;
                foreach(IDiagramItem parent in moveInfo.Item.GetDesiredParents(measuredDiagram)) {
                    foreach(Side side in moveInfo.Item.GetEssentialSides(measuredDiagram).Enumerate()) {
                        var oppositeSide = parent.Controller.Layout.GetMaxChildBounds(child, side, measuredDiagram);
                        Rect newBounds = oppositeSide.Intersection(desiredBounds.Rect.BoundedRect());
                        Rect boundsToUse;
                        if(newBounds.IsEmpty) {
                            Rect infated = ItemLayoutBehaviorHelper.DesiredBounds(parent, x => x.Rect, () => parent.ActualDiagramBounds(), measuredDiagram);
                            boundsToUse = oppositeSide.Intersection(infated.InflateRect(parent.DesiredActualPadding(measuredDiagram).Invert()));
                        }
                        else {
                            var change = side.GetSide(newBounds) - side.GetSide(desiredBounds.BoundedRect());
                            boundsToUse = cutOutOfBounds ? side.OffsetSide(desiredBounds.Rect, change) : side.GetOrientation().OffsetRect(desiredBounds.Rect, change);
                        }
                        desiredBounds = new Rect_Angle(boundsToUse, desiredBounds.Angle);
                    }
                    child = parent;
                }
                return new ItemBoundsInfo(moveInfo.StickyOrientations, moveInfo.Item, desiredBounds);
            }
            /// <summary>
            /// Returns null when there are no nested items or the behavior does not arrange them;
            /// otherwise each child arranges its own children recursively, and the children's
            /// adjustments sit between the behavior's optional begin and end adjustments.
            /// </summary>
            protected internal override IAdjustment ArrangeChildren(ItemAdjustmentInfo moveInfo, IMeasuredDiagram measuredDiagram) {
                if(!item.DesiredNestedItems(measuredDiagram).Any())
                    return null;
                var itemBoundsInfo = behavior.ArrangeNestedItems(item, moveInfo, measuredDiagram);
                if(itemBoundsInfo == null)
                    return null;
                // ToList runs every child's arrangement now, not later when the combined
                // adjustment is enumerated.
                List<IAdjustment> adjustments = itemBoundsInfo.BoundsInfo.Select(x => x.BoundsInfo.Item.Controller.Layout.ArrangeChildren(x, measuredDiagram)).ToList();
                return new CombinedAdjustment(itemBoundsInfo.BeginAdjustment.YieldIfNotNull().Concat(adjustments).Concat(itemBoundsInfo.EndAdjustment.YieldIfNotNull()));
            }
            /// <summary>
            /// The remaining members forward to the behavior, passing the wrapped item.
            /// </summary>
            protected internal override void UpdateLayout() {
                behavior.UpdateLayout(item);
            }
            protected internal override RectArea GetMaxChildBounds(IDiagramItem child, Side side, IMeasuredDiagram measuredDiagram) {
                return behavior.GetMaxChildBounds(item, child, side, measuredDiagram);
            }
            protected internal override Size? GetMinResizingSize(Sides sides, IMeasuredDiagram measuredDiagram) {
                return behavior.GetMinResizingSize(item, sides, measuredDiagram);
            }
        }
    }
}
