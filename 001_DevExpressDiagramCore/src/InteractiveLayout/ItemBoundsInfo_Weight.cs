/*
 * Pairs an item's bounds info with a numeric weight; both fields are read-only and set once by the
 * constructor.
 */
using System.Windows;
using DevExpress.Diagram.Core.InteractiveLayout.Native;

namespace DevExpress.Diagram.Core.InteractiveLayout {
    class ItemBoundsInfo_Weight {
        public readonly ItemBoundsInfo BoundsInfo;
        public readonly double Weight;
        public ItemBoundsInfo_Weight(ItemBoundsInfo boundsInfo, double weight) {
            this.BoundsInfo = boundsInfo;
            this.Weight = weight;
        }
    }
}
