/*
 * Measures and arranges a diagram list whose nested items are stacked end to end along the list's
 * orientation. UpdateLayout spreads the items over the list by their weights. During interactive
 * resizing, MeasureBounds and MeasureInfo let the list's own edges follow the first, last or
 * cross-axis child that was resized. ArrangeNestedItems then hands bounds back to the children: by
 * weight when the list has sticky orientations, otherwise by reconciling each child's desired
 * bounds with its neighbours and rescaling to the list. GetMaxChildBounds and GetMinResizingSize
 * limit how far a child or the list can be resized.
 */
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace DevExpress.Diagram.Core.InteractiveLayout
{
    /// <summary>
    /// Stateless: every method works only from the list, the desired or measured diagram and the
    /// info passed in.
    /// </summary>
    public sealed class ListLayoutBehavior : ILayoutBehavior<IDiagramList>
    {
        /// <summary>
        /// Bounds are computed from the origin (default(Point)) over ActualSize, so they are
        /// relative to the list rather than in diagram coordinates. ToList builds every rectangle
        /// from the current weights before the first SetBounds call runs.
        /// </summary>
        void ILayoutBehavior<IDiagramList>.UpdateLayout(IDiagramList item)
        {
            IList<Item_Bounds> itemsBounds = 
                        ListLayoutBehaviorHelper.ConvertToBounds(
                            item.NestedItems.Select(x => Item_WeightOrSize.FromWeight(x, x.Weight)).ToList(),
                            item.Orientation,
                            default(Point),
                            item.ActualSize,
                            ListLayoutBehaviorHelper.GetListWidth(item),
                            null).ToList();
            foreach (Item_Bounds itemBounds in itemsBounds)
            {
                itemBounds.Item.SetBounds(itemBounds.Bounds);
            }
        }

        /// <summary>
        /// A list with no desired children left is deleted from the desired diagram, and null is
        /// returned instead of bounds. Otherwise its rotated bounds are widened first by the end
        /// cells along the axis, then by the breadth. The result has no sticky orientations.
        /// </summary>
        ItemBoundsInfo ILayoutBehavior<IDiagramList>.MeasureBounds(IDiagramList item, IDesiredDiagram desiredDiagram)
        {
            if (!item.DesiredNestedItems(desiredDiagram).Any())
            {
                desiredDiagram.DeleteItem(item);
                return null;
            }

            Rect_Angle itemBounds = item.RotatedDiagramBounds();
            AffectBoundaryCells(item, desiredDiagram, ref itemBounds);
            AffectBreadth(item, desiredDiagram, ref itemBounds);
            return new ItemBoundsInfo(Orientations.None, item, itemBounds);
        }

        /// <summary>
        /// Reports which sides of the list were invalidated by its children. The near side counts
        /// only when the first child's near side changed, and the far side only when the last
        /// child's far side changed. An inner child cannot move the list's ends.
        /// </summary>
        IMeasureInfo ILayoutBehavior<IDiagramList>.MeasureInfo(IDiagramList item, ItemBoundsInfo info, IDesiredDiagram desiredDiagram)
        {
            if (item.DesiredNestedItems(desiredDiagram).Count == 0)
                return new ListMeasureInfo(Sides.None);

            Sides sides = Sides.None;
            Sides nearSides = item.Orientation.GetNearSide().GetSides();
            if ((item.DesiredNestedItems(desiredDiagram).First().GetInvalidatedSides(desiredDiagram) & nearSides) != 0)
                sides |= nearSides;
            Sides farSides = item.Orientation.GetFarSide().GetSides();
            if ((item.DesiredNestedItems(desiredDiagram).Last().GetInvalidatedSides(desiredDiagram) & farSides) != 0)
                sides |= farSides;
            // Only the first nested list with the perpendicular orientation that yields a
            // ListMeasureInfo is used. Any later ones are ignored.
            ListMeasureInfo listMeasureMeasureInfo =
                item.DesiredNestedItems(desiredDiagram).OfType<IDiagramList>().
                    Where(x => x.Orientation != item.Orientation).
                    Select(nestedItem => nestedItem.DesiredMeasureInfo(desiredDiagram) as ListMeasureInfo).
                    Where(x => x != null).FirstOrDefault();
            if (listMeasureMeasureInfo == null)
                return new ListMeasureInfo(sides);
            // From that nested list, only the invalidated sides lying on this list's cross axis
            // are kept. Its sides along this list's own axis are already covered by the first and
            // last checks above.
            sides |= item.Orientation.Rotate().GetSides() & listMeasureMeasureInfo.BoundedCellsInvalidatedSides;
            return new ListMeasureInfo(sides);
        }

        /// <summary>
        /// An empty list keeps its bounds unchanged.
        /// </summary>
        private void AffectBoundaryCells(IDiagramList item, IMeasuredDiagram measuredDiagram, ref Rect_Angle itemBounds)
        {
            if (item.DesiredNestedItems(measuredDiagram).Count == 0)
                return;
            AffectBoundaryCell(item, item.Orientation.GetNearSide(), item.DesiredNestedItems(measuredDiagram).First(), measuredDiagram, ref itemBounds);
            AffectBoundaryCell(item, item.Orientation.GetFarSide(), item.DesiredNestedItems(measuredDiagram).Last(), measuredDiagram, ref itemBounds);
        }

        /// <summary>
        /// A side is copied only when the child has invalidated that same side. The throwing
        /// fallback means such a child must have desired bounds, or an InvalidOperationException
        /// follows.
        /// </summary>
        private void AffectBoundaryCell(IDiagramList list, Side side, IDiagramItem item, IMeasuredDiagram measuredDiagram, ref Rect_Angle listBounds)
        {
            if ((item.GetInvalidatedSides(measuredDiagram) & side.GetSides()) == 0)
                return;
            listBounds = side.CopySide(listBounds, item.DesiredBounds(() => { throw new InvalidOperationException(); }, measuredDiagram));
        }
        /// <summary>
        /// Only the first child with an invalidated cross-axis side sets the list's breadth. Each
        /// of that child's invalidated cross-axis sides is copied, so both sides can move together.
        /// </summary>
        void AffectBreadth(IDiagramList item, IMeasuredDiagram measuredDiagram, ref Rect_Angle newBounds)
        {
            Sides breadthSides = item.Orientation.Rotate().GetSides();
            IDiagramItem nestedItem = item.DesiredNestedItems(measuredDiagram).Where(x => (x.GetInvalidatedSides(measuredDiagram) & breadthSides) != 0).FirstOrDefault();
            if (nestedItem == null)
                return;
            foreach (Side side in (breadthSides & nestedItem.GetInvalidatedSides(measuredDiagram)).Enumerate())
            {
                newBounds = side.CopySide(newBounds, nestedItem.DesiredBounds(() => { throw new InvalidOperationException(); }, measuredDiagram));
            }
        }

        ItemsAdjustment ILayoutBehavior<IDiagramList>.ArrangeNestedItems(IDiagramList item, ItemAdjustmentInfo info, IMeasuredDiagram measuredDiagram)
        {
            // Without a ListArrangeHint, one is built from this list's measure info, with
            // Sides.None when that info is null.
            ListArrangeHint arrangeHint = info.ArrangeHint as ListArrangeHint ??
                new ListArrangeHint(((ListMeasureInfo)item.DesiredMeasureInfo(measuredDiagram)).Return(x => x.BoundedCellsInvalidatedSides, () => Sides.None));
            List<ItemBoundsInfo> nestedItemsBounds;
            // In the sticky case the children are spread again by weight over the list's new
            // location and size. Angle 0 is used here, while AffectScale keeps each item's own
            // angle.
            if (info.BoundsInfo.StickyOrientations != Orientations.None)
            {
                nestedItemsBounds = ListLayoutBehaviorHelper.ConvertToBounds(
                    item.NestedItems.Select(x => Item_WeightOrSize.FromWeight(x, x.Weight)).ToList(),
                    item.Orientation,
                    info.BoundsInfo.DiagramBounds.Rect.Location,
                    info.BoundsInfo.DiagramBounds.Rect.Size,
                    ListLayoutBehaviorHelper.GetListWidth(item),
                    null)
                    .Select(x => new ItemBoundsInfo(info.BoundsInfo.StickyOrientations, x.Item, new Rect_Angle(x.Bounds, 0))).ToList();
            }
            else
            {
                IList<IDiagramItem> nestedItems = item.DesiredNestedItems(measuredDiagram);
                // A child with its own desired bounds keeps them. The others are derived from the
                // list's new bounds and padding through anchors chosen from the arrange hint.
                nestedItemsBounds = nestedItems.Select(nestedItem => nestedItem.DesiredBoundsInfo(measuredDiagram) ??
                    ContainerLayoutBehaviorHelper.CalculateNestedItemAdjustedBounds(item, info.BoundsInfo, item.DesiredActualPadding(measuredDiagram), nestedItem,
                        ListLayoutBehaviorHelper.GetNestedItemAnchors(item, arrangeHint.BoundedCellsInvalidatedSides, nestedItem),
                        AnchorsHelper.AdjustBounds, false))
                        .ToList();
                // Order matters. End cells are first stretched over space left by deleted items,
                // then gaps and overlaps between neighbours are closed, and finally the whole
                // chain is rescaled once its span is known.
                AffectDeletedBoundaryCells(item, info.BoundsInfo, measuredDiagram, ref nestedItemsBounds);
                AffectNeighbours(item, measuredDiagram, ref nestedItemsBounds);
                AffectScale(item, info.BoundsInfo, measuredDiagram, ref nestedItemsBounds);
            }
            return new ItemsAdjustment(
                nestedItemsBounds.Select(x => ListLayoutBehaviorHelper.ToAdjustmentInfo(item, arrangeHint, x)),
                ListLayoutBehaviorHelper.CreateNestedItemsAdjustment(item, info.BoundsInfo, nestedItemsBounds, measuredDiagram),
                null);
        }

        /// <summary>
        /// If the first desired child is not the list's first nested item, the items before it are
        /// absent from the desired diagram. Its near side then extends to the list's near edge to
        /// take their space. The last child is treated the same way at the far edge.
        /// </summary>
        private void AffectDeletedBoundaryCells(IDiagramList item, ItemBoundsInfo itemBounds, IMeasuredDiagram measuredDiagram, ref List<ItemBoundsInfo> nestedItemsBounds)
        {
            if (nestedItemsBounds.Count == 0)
                return;

            ItemBoundsInfo firstNestedItemBounds = nestedItemsBounds[0];
            if (!Object.ReferenceEquals(firstNestedItemBounds.Item, item.NestedItems.FirstOrDefault()))
            {
                Side nearSide = item.Orientation.GetNearSide();
                nestedItemsBounds[0] = new ItemBoundsInfo(firstNestedItemBounds.StickyOrientations, firstNestedItemBounds.Item,
                    nearSide.CopySide(
                        firstNestedItemBounds.DiagramBounds, 
                        itemBounds.DiagramBounds));
            }
            ItemBoundsInfo lastNestedItemBounds = nestedItemsBounds[nestedItemsBounds.Count - 1];
            if (!Object.ReferenceEquals(lastNestedItemBounds.Item, item.NestedItems.LastOrDefault()))
            {
                Side farSide = item.Orientation.GetFarSide();
                nestedItemsBounds[nestedItemsBounds.Count - 1] = new ItemBoundsInfo(lastNestedItemBounds.StickyOrientations, lastNestedItemBounds.Item,
                    farSide.CopySide(
                        lastNestedItemBounds.DiagramBounds,
                        itemBounds.DiagramBounds));
            }
        }

        /// <summary>
        /// Walks adjacent pairs so each far edge meets the next near edge. Example: the previous
        /// item's far edge is at 100 and the next item's near edge is at 120. If the next item's
        /// near side was invalidated, the previous far edge moves to 120. Otherwise the next near
        /// edge moves back to 100. The edges are compared with exact equality.
        /// </summary>
        private void AffectNeighbours(IDiagramList item, IMeasuredDiagram measuredDiagram, ref List<ItemBoundsInfo> nestedItemsBounds)
        {
            Side nearSide = item.Orientation.GetNearSide();
            Side farSide = item.Orientation.GetFarSide();
            for (int i = 1; i < nestedItemsBounds.Count; i++)
            {
                ItemBoundsInfo prevNestedItemInfo = nestedItemsBounds[i - 1];
                ItemBoundsInfo nestedItemInfo = nestedItemsBounds[i];
                Sides invalidatedSides = nestedItemInfo.Item.GetInvalidatedSides(measuredDiagram);
                Sides nearSides = nearSide.GetSides();
                bool nextItemBoundsChanged = (invalidatedSides & nearSides) != 0;
                double prevEdgePos = farSide.GetSide(prevNestedItemInfo.DiagramBounds.Rect);
                double edgePos = nearSide.GetSide(nestedItemInfo.DiagramBounds.Rect);
                // Only one of the two rectangles in a pair is rewritten. Its angle and sticky
                // orientations are kept.
                if (edgePos != prevEdgePos)
                {
                    int index;
                    Side adjustedSide;
                    double adjustedEdgePos;
                    if (nextItemBoundsChanged)
                    {
                        index = i - 1;
                        adjustedSide = farSide;
                        adjustedEdgePos = edgePos;
                    }
                    else
                    {
                        index = i;
                        adjustedSide = nearSide;
                        adjustedEdgePos = prevEdgePos;
                    }
                    ItemBoundsInfo bounds = nestedItemsBounds[index];
                    Rect_Angle newBounds = new Rect_Angle(adjustedSide.SetSide(bounds.DiagramBounds.Rect, adjustedEdgePos), bounds.DiagramBounds.Angle);
                    nestedItemsBounds[index] = new ItemBoundsInfo(bounds.StickyOrientations, bounds.Item, newBounds);
                }
            }
        }

        /// <summary>
        /// Runs after AffectNeighbours, so the children form an unbroken chain. The chain's span
        /// from the first near edge to the last far edge is compared with the list's size along its
        /// axis.
        /// </summary>
        private void AffectScale(IDiagramList item, ItemBoundsInfo boundsInfo, IMeasuredDiagram measuredDiagram, ref List<ItemBoundsInfo> nestedItemsBounds)
        {
            double newTotalSize = item.Orientation.GetFarSide().GetSide(nestedItemsBounds.Last().DiagramBounds.Rect)
                - item.Orientation.GetNearSide().GetSide(nestedItemsBounds.First().DiagramBounds.Rect);
            double oldTotalSize = item.Orientation.GetSize(boundsInfo.DiagramBounds.Rect);
            if (newTotalSize == oldTotalSize)
                return;
            
            // Children with desired bounds become fixed sizes. The rest become weights equal to
            // their current extent along the axis, so they keep their proportions while absorbing
            // the difference.
            List<Item_WeightOrSize> itemsWeightOrSize = nestedItemsBounds.Select(nestedItemInfo =>
                nestedItemInfo.Item.DesiredBoundsInfo(measuredDiagram).Return(x => 
                    Item_WeightOrSize.FromSize(x.Item, item.Orientation.GetSize(x.DiagramBounds.Rect)), 
                    () => Item_WeightOrSize.FromWeight(nestedItemInfo.Item, item.Orientation.GetSize(nestedItemInfo.DiagramBounds.Rect)))).ToList();
            // Example: the chain spans 330, the list is 300, and one sized child is 100.
            // ConvertToBounds then receives 230 and 200 as the weighted share of the new span and
            // of the list.
            double sizedItemsSize = itemsWeightOrSize.Where(x => x.IsSize).Sum(x => x.Value);
            nestedItemsBounds =
                ListLayoutBehaviorHelper.ConvertToBounds(
                    itemsWeightOrSize,
                    item.Orientation,
                    boundsInfo.DiagramBounds.Rect.Location,
                    boundsInfo.DiagramBounds.Rect.Size,
                    newTotalSize - sizedItemsSize,
                    item.Orientation.GetSize(boundsInfo.DiagramBounds.Rect) - sizedItemsSize)
                    .Select(x => new ItemBoundsInfo(boundsInfo.StickyOrientations, x.Item, new Rect_Angle(x.Bounds, x.Item.Angle))).ToList();
        }

        /// <summary>
        /// The child must be one of the list's desired children, otherwise
        /// InvalidOperationException is thrown.
        /// </summary>
        RectArea ILayoutBehavior<IDiagramList>.GetMaxChildBounds(IDiagramList item, IDiagramItem child, Side side, IMeasuredDiagram measuredDiagram)
        {
            IList<IDiagramItem> nestedItems = item.DesiredNestedItems(measuredDiagram);
            int itemIndex = nestedItems.IndexOf(child);
            if (itemIndex < 0)
                throw new InvalidOperationException();

            Side nearSide = item.Orientation.GetNearSide();
            Side farSide = item.Orientation.GetFarSide();
            // The area starts as the list's desired rect, or its actual bounds, shrunk by the
            // padding.
            RectArea result = MathHelper.InflateRect(item.DesiredBounds(x => x.Rect, () => item.ActualDiagramBounds(), measuredDiagram), item.DesiredActualPadding(measuredDiagram).Invert()).ToArea();
            // Along the axis, an end is left unbounded unless the controller disables going out of
            // bounds on that side. Across the axis the area is always unbounded.
            if (item.Controller.GetAdjustBoundaryBehavior(nearSide) != AdjustBoundaryBehavior.DisableOutOfBounds)
                result = nearSide.SetSide(result, double.NegativeInfinity);
            if (item.Controller.GetAdjustBoundaryBehavior(farSide) != AdjustBoundaryBehavior.DisableOutOfBounds)
                result = farSide.SetSide(result, double.PositiveInfinity);
            result = item.Orientation.Rotate().SetSide(result, Alignment.Near, double.NegativeInfinity);
            result = item.Orientation.Rotate().SetSide(result, Alignment.Far, double.PositiveInfinity);

            // A child may not shrink its previous neighbour below that neighbour's minimum length.
            // Example: the neighbour's near edge is 50 and its minimum is 20, so this child's near
            // side stops at 70. A null minimum counts as zero.
            if (itemIndex > 0)
            {
                IDiagramItem nearItem = nestedItems[itemIndex - 1];
                Rect nearItemBounds = nearItem.DesiredBounds(x => x.Rect, () => nearItem.ActualDiagramBounds(), measuredDiagram);
                double nearMin = item.Orientation.GetSize(nearItem.Controller.Layout.GetMinResizingSize(farSide.GetSides(), measuredDiagram).GetValueOrDefault());
                double nearBound = nearSide.GetSide(nearItemBounds) + nearMin;
                result = nearSide.SetSide(result, nearBound);
            }
            // The same limit applies on the far side: the next neighbour's far edge minus its
            // minimum length.
            if (itemIndex < nestedItems.Count - 1)
            {
                IDiagramItem farItem = nestedItems[itemIndex + 1];
                Rect farItemBounds = farItem.DesiredBounds(x => x.Rect, () => farItem.ActualDiagramBounds(), measuredDiagram);
                
                double farMin = item.Orientation.GetSize(farItem.Controller.Layout.GetMinResizingSize(nearSide.GetSides(), measuredDiagram).GetValueOrDefault());
                double farBound = farSide.GetSide(farItemBounds) - farMin;
                result = farSide.SetSide(result, farBound);
            }
            return result;
        }

        /// <summary>
        /// An empty list falls back to the controller's ActualMinSize.
        /// </summary>
        Size? ILayoutBehavior<IDiagramList>.GetMinResizingSize(IDiagramList item, Sides sides, IMeasuredDiagram measuredDiagram)
        {
            if (!item.DesiredNestedItems(measuredDiagram).Any())
            {
                return item.Controller.ActualMinSize;
            }
            // Lazily enumerated, so each child's minimum is queried twice, once for the sum and
            // once for the max.
            IEnumerable<Size> itemsMinSizes = item.DesiredNestedItems(measuredDiagram).Select(x => x.Controller.Layout.GetMinResizingSize(sides, measuredDiagram).GetValueOrDefault());
            // Along the axis the children's minimum lengths add up, and across it the widest child
            // wins. Example: extents of 30 and 40 along the axis and 10 and 25 across give 70 by
            // 25.
            return item.Orientation.MakeSize(
                itemsMinSizes.Sum(x => item.Orientation.GetSize(x)),
                itemsMinSizes.Max(x => item.Orientation.Rotate().GetSize(x)));
        }
    }
}
