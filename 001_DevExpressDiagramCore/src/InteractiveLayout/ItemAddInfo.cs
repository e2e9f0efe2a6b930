/*
 * Describes an item to add under an owner. Index is optional and stays writable after
 * construction, unlike Item and Owner.
 */
namespace DevExpress.Diagram.Core.InteractiveLayout {
    public class ItemAddInfo {
        public readonly IDiagramItem Item;
        public readonly IDiagramItem Owner;
        public int? Index;
        public ItemAddInfo(IDiagramItem item, IDiagramItem owner, int? index = null) {
            this.Item = item;
            this.Owner = owner;
            this.Index = index;
        }
    }
}
