/*
 * Immutable pair of a diagram item and an angle, held in readonly fields.
 */
namespace DevExpress.Diagram.Core {
    internal class Item_Angle {
        public readonly IDiagramItem Item;
        public readonly double Angle;
        public Item_Angle(IDiagramItem item, double angle) {
            Item = item;
            Angle = angle;
        }
    }
}
