/*
 * Turns a sequence of item heights into rectangles of one shared width, placed one directly under
 * the other.
 */
using System.Collections.Generic;
using System.Windows;
using DevExpress.Diagram.Core.InteractiveLayout;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core.InteractiveLayout {
    static class StackLayoutBehaviorHelper {
        /// <summary>
        /// Lazy: each rectangle is built while the caller enumerates. Y starts at position.Y and
        /// grows by each height, so position (5,10) with heights 20 and 30 gives tops 10 and 30.
        /// </summary>
        public static IEnumerable<Item_Bounds> ConvertToBounds(this IEnumerable<Item_Height> nestedItemsInfo,
            IDiagramItem item, double width, Point position, IMeasuredDiagram measuredDiagram) {
            var offset = position.Y;
            foreach (var nestedItemInfo in nestedItemsInfo) {
                Item_Bounds newBounds = new Item_Bounds(nestedItemInfo.StickyOrientations, nestedItemInfo.Item,
                    new Rect(new Point(position.X, offset), new Size(width, nestedItemInfo.Height)));
                // With a measured diagram, an item that is not invalidated and already has these
                // exact bounds yields null. The offset still advances, so later items keep their
                // places.
                if (measuredDiagram != null && !newBounds.Item.IsInvalidated(measuredDiagram) && newBounds.Bounds == newBounds.Item.ActualDiagramBounds())
                    newBounds = null;
                yield return newBounds;
                offset += nestedItemInfo.Height;
            }
        }
    }
}
