/*
 * Immutable triple of an item, a plain Rect without rotation angle and the orientations it sticks
 * to; the constructor sets every field once.
 */
using System.Windows;

namespace DevExpress.Diagram.Core.InteractiveLayout {
    sealed class Item_Bounds {
        public readonly Orientations StickyOrientations;
        public readonly IDiagramItem Item;
        public readonly Rect Bounds;
        public Item_Bounds(Orientations stickyOrientations, IDiagramItem item, Rect bounds) {
            this.Item = item;
            this.StickyOrientations = stickyOrientations;
            this.Bounds = bounds;
        }
    }
}
