/*
 * Geometry for children anchored inside a resizable item. GetMinResizingSize finds how far the
 * item may shrink before protected sides cut into its children. It reaches all item data through
 * delegates, so it works for any T. AdjustBounds and AnchorBounds shift or stretch a child
 * rectangle from edge offsets, depending on which sides the child is anchored to.
 */
namespace DevExpress.Diagram.Core.Native {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using DevExpress.Diagram.Core.Interactions;
    using DevExpress.Utils;

    public static class AnchorsHelper {

        public static Size GetMinResizingSize<T>(
            T item,
            Func<T, IEnumerable<T>> getChildren,
            Func<T, Rect> getRect,
            Func<T, Rect?> getUpdatedRect,
            Func<T, Sides> getChildUpdatedSides,
            Func<T, Size> getMinSize,
            Func<T, Sides> getAnchors,
            Func<T, Side, bool> shouldProtectSide,
            Func<T, Sides, Size> getChildMinResizingSize,
            Orientations stickyOrientations,
            Sides sides,
            ThicknessInfo padding,
            ThicknessInfo updatedPadding
            ) {

            // Left and top padding come from updatedPadding when any side of their orientation is
            // resized, right and bottom only when that exact side is. For example, resizing only
            // the left side updates the left padding but keeps the old right padding.
            var itemPadding = padding;
            if (sides.HasAny(OrientationKind.Horizontal))
                itemPadding = itemPadding.SetLeft(updatedPadding.Left);
            if (sides.HasAny(OrientationKind.Vertical))
                itemPadding = itemPadding.SetTop(updatedPadding.Top);
            if (sides.HasRight())
                itemPadding = itemPadding.SetRight(updatedPadding.Right);
            if (sides.HasBottom())
                itemPadding = itemPadding.SetBottom(updatedPadding.Bottom);
            
            var itemOldRect = getRect(item);
            var itemNewRect = getUpdatedRect(item);
            
            Func<T, Sides, OrientationKind, bool, Double> getMinSizeCore = (child, anchors, orientation, handleNearSide) => {
                // The new rectangle is used when the item has one, otherwise the old one.
                var rect = (itemNewRect ?? itemOldRect);
                var updatedRect = getUpdatedRect(child);
                Rect childClientRect;
                // The child is itself resized, so it is measured against the item's client area
                // under the updated padding.
                if (updatedRect != null) {//grow or shrink
                    DebugAssertHelper.MustBeTrue(itemNewRect != null);
                    var childRelativeRect = updatedRect.Value.OffsetRect(MathHelper.InvertPoint(rect.InflateRect(updatedPadding.Invert()).Location));
                    var childUpdatedSides = getChildUpdatedSides(child);
                    var containerClientRect = rect.InflateRect(updatedPadding.Invert());
                    var intersection = MathHelper.Intersection(updatedRect.Value, containerClientRect);
                    // A child wholly outside the client area places no limit on the item.
                    if (intersection.IsEmpty) {
                        return 0;
                    }
                    childClientRect = intersection.OffsetRect(MathHelper.InvertPoint(containerClientRect.Location));
                    // Sides the child is changing take its unclipped position, so only sides that
                    // stay put are clipped to the container.
                    foreach (var side in childUpdatedSides.Enumerate()) {
                        childClientRect = side.CopySide(childClientRect, childRelativeRect);
                    }
                    // Moves the result from the updated-padding origin to the old-padding origin,
                    // so the later padding arithmetic has one reference point.
                    childClientRect = childClientRect.OffsetRect(updatedPadding.GetOffset(Corner.TopLeft)).OffsetRect(MathHelper.InvertPoint(padding.GetOffset(Corner.TopLeft)));
                } else {//move
                    // The child only moves with the item, so its current rectangle is clipped to
                    // the item's old client area.
                    var itemOldClientRect = itemOldRect.InflateRect(padding.Invert());
                    var newItemClientRect = rect.InflateRect(padding.Invert());
                    var intersection = MathHelper.Intersection(getRect(child), itemOldClientRect);
                    if (intersection.IsEmpty) {
                        return 0;
                    }
                    // For sticky orientations the old client origin is kept, so the child's offset
                    // there is measured as if that edge had not moved.
                    childClientRect = intersection.OffsetRect(MathHelper.InvertPoint(stickyOrientations.Enumerate().Aggregate(newItemClientRect.Location, (r, x) => x.SetPoint(r, x.GetLocation(itemOldClientRect)))));
                }

                DebugAssertHelper.MustBeFalse(childClientRect.IsNotaRect());

                // Anchored on both sides, the child can shrink to its own minimum. The item must
                // therefore keep its size minus the child's current size plus that minimum.
                if (anchors.HasBoth(orientation)) {
                    return orientation.GetSize(rect) - orientation.GetSize(childClientRect) + orientation.GetSize(getChildMinResizingSize(child, sides));
                }
                else if (anchors.IsNear(orientation) && (handleNearSide || !anchors.IsFar(orientation))) {
                    // Near-anchored child: the item needs the child's far edge plus the full
                    // padding of this orientation.
                    return orientation.GetSide(childClientRect, Alignment.Far) + orientation.GetSize(itemPadding);
                }
                else if (!anchors.IsFar(orientation) && !handleNearSide) {
                    // Unanchored child while resizing the far side: the far edge plus both
                    // paddings. Any growth of the near padding beyond the space before the child
                    // is added, floored at 0.
                    return Math.Max(0, orientation.GetThickness(itemPadding, Alignment.Near) - orientation.GetThickness(padding, Alignment.Near) - orientation.GetSide(childClientRect, Alignment.Near))
                        + orientation.GetSide(childClientRect, Alignment.Far) + orientation.GetThickness(padding, Alignment.Near) + orientation.GetThickness(itemPadding, Alignment.Far);
                } else {
                    // Otherwise the limit is the item size minus the child's near edge, corrected
                    // by the padding change on the side being resized.
                    return orientation.GetSize(rect) - orientation.GetSide(childClientRect, Alignment.Near)
                        + orientation.GetThickness(itemPadding, handleNearSide ? Alignment.Near : Alignment.Far)
                        - orientation.GetThickness(padding, handleNearSide ? Alignment.Near : Alignment.Far);
                }
            };
            
            var minSize = getMinSize(item);
            // The minimum size never drops below the padding itself.
            minSize = new Size(Math.Max(minSize.Width, OrientationKind.Horizontal.GetSize(itemPadding)), Math.Max(minSize.Height, OrientationKind.Vertical.GetSize(itemPadding)));

            foreach (var side in sides.Enumerate()) {
                var orientation = side.GetOrientation();
                // Only protected sides are limited. Each child raises the minimum in that
                // orientation to the largest requirement found.
                if (shouldProtectSide(item, side)) {
                    minSize = orientation.SetSize(minSize, getChildren(item).Aggregate(orientation.GetSize(minSize), (double size, T child) => {
                        var anchors = getAnchors(child);
                        return Math.Max(size, getMinSizeCore(child, anchors, orientation, side.IsNear()));
                    }));
                }
            }
            return minSize;
        }

        public static Rect AdjustBounds(this Sides anchors, Rect bounds, Point topLeftOffset, Point bottomRightOffset) {
            var topLeft = MathHelper.InvertPoint(topLeftOffset);
            var bottomRight = new Point();
            // With anchors offset by tl and br on an axis: no anchor shifts by -tl; near keeps
            // position and adds -tl to the size; far shifts by -tl and adds br; both keeps
            // position and adds br-tl.
            foreach (OrientationKind orientation in Enum.GetValues(typeof(OrientationKind))) {
                var nTopLeft = orientation.GetPoint(MathHelper.InvertPoint(topLeftOffset));
                var nBottomRight = orientation.GetPoint(bottomRightOffset);
                var total = nBottomRight + nTopLeft;
                if (anchors.IsNear(orientation)) {
                    topLeft = orientation.SetPoint(topLeft, 0);
                    bottomRight = orientation.SetPoint(bottomRight, nTopLeft);
                } else if (anchors.IsFar(orientation)) {
                    bottomRight = orientation.SetPoint(bottomRight, nBottomRight);
                } else if (anchors.HasBoth(orientation)) {
                    topLeft = orientation.SetPoint(topLeft, 0);
                    bottomRight = orientation.SetPoint(bottomRight, total);
                }
            }
            bounds = bounds.OffsetRect(topLeft);
            // Sizes are floored at 0, so large negative offsets collapse the rectangle instead of
            // inverting it.
            bounds.Width = Math.Max(0, bounds.Width + bottomRight.X);
            bounds.Height = Math.Max(0, bounds.Height + bottomRight.Y);
            return bounds;
        }

        /// <summary>
        /// Moves an anchored child rectangle: no anchor shifts by -tl, near stays put, far shifts
        /// by br-tl, and both stays put while growing by br-tl. For example, tl.X=2 and br.X=5 move
        /// a far-anchored child 3 right.
        /// </summary>
        public static Rect AnchorBounds(this Sides anchors, Rect bounds, Point topLeftOffset, Point bottomRightOffset) {
            var topLeft = MathHelper.InvertPoint(topLeftOffset);
            var bottomRight = new Point();
            foreach (OrientationKind orientation in Enum.GetValues(typeof(OrientationKind))) {
                var total = orientation.GetPoint(bottomRightOffset) + orientation.GetPoint(MathHelper.InvertPoint(topLeftOffset));
                if (anchors.IsNear(orientation)) {
                    topLeft = orientation.SetPoint(topLeft, 0);
                } else if (anchors.IsFar(orientation)) {
                    topLeft = orientation.SetPoint(topLeft, total);
                } else if (anchors.HasBoth(orientation)) {
                    topLeft = orientation.SetPoint(topLeft, 0);
                    bottomRight = orientation.SetPoint(bottomRight, total);
                }
            }
            bounds = bounds.OffsetRect(topLeft);
            bounds.Width = Math.Max(0, bounds.Width + bottomRight.X);
            bounds.Height = Math.Max(0, bounds.Height + bottomRight.Y);
            return bounds;
        }
    }
}
