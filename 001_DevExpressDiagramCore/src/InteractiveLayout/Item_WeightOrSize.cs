/*
 * Holds a value for an item that is either a weight or an absolute size; the private constructor
 * forces creation through FromWeight or FromSize.
 */
namespace DevExpress.Diagram.Core.InteractiveLayout {
    sealed class Item_WeightOrSize {
        public readonly IDiagramItem Item;
        /// <summary>
        /// Check this before reading Value: true means a size, false means a weight.
        /// </summary>
        public readonly bool IsSize;
        public readonly double Value;
        public static Item_WeightOrSize FromWeight(IDiagramItem item, double weight) {
            return new Item_WeightOrSize(item, false, weight);
        }
        public static Item_WeightOrSize FromSize(IDiagramItem item, double size) {
            return new Item_WeightOrSize(item, true, size);
        }
        Item_WeightOrSize(IDiagramItem item, bool isSize, double weightOrSize) {
            this.Item = item;
            this.IsSize = isSize;
            this.Value = weightOrSize;
        }
    }
}
