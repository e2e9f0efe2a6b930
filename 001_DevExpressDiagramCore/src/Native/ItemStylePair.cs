/*
 * Read-only pairing of a generated diagram item with the style that binds it to its row.
 */
using DevExpress.Diagram.Core;
namespace DevExpress.Diagram.Core.Native {
    public class ItemStylePair<TItem> where TItem : IDiagramItem {
        public readonly TItem Item;
        public readonly IDiagramItemStyle Style;
        public ItemStylePair(TItem item, IDiagramItemStyle style) {
            this.Item = item;
            this.Style = style;
        }
    }
}
