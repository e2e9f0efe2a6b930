/*
 * Immutable record pairing a diagram item with the height it should take and the orientations to
 * mark as sticky, read by the stack layout helper.
 */
namespace DevExpress.Diagram.Core.InteractiveLayout {
    sealed class Item_Height {
        public readonly Orientations StickyOrientations;
        public readonly IDiagramItem Item;
        public readonly double Height;
        public Item_Height(Orientations stickyOrientations, IDiagramItem item, double height) {
            StickyOrientations = stickyOrientations;
            Item = item;
            Height = height;
        }
    }
}
