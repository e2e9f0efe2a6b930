/*
 * Pairs one adjustment info with the adjustment built from it, so the begin and end groups can be
 * combined separately.
 */
namespace DevExpress.Diagram.Core.InteractiveLayout.Native {
    public class ItemAdjustment {
        public readonly ItemAdjustmentInfo Info;
        public readonly IAdjustment Adjustment;
        public ItemAdjustment(ItemAdjustmentInfo info, IAdjustment adjustment) {
            Info = info;
            Adjustment = adjustment;
        }
    }
}
