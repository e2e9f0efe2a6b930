/*
 * Carries one item's target bounds with an optional arrange hint and a flag that puts it in the
 * end adjustment group rather than the begin group; ToString builds a debug line.
 */
using System;
using System.Windows;
using System.Reflection;
using DevExpress.Internal;
using DevExpress.Diagram.Core.Native;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.InteractiveLayout {
    public sealed class ItemAdjustmentInfo {
        public readonly ItemBoundsInfo BoundsInfo;
        public readonly IArrangeHint ArrangeHint;
        public readonly bool IsEndAdjustment;

        public ItemAdjustmentInfo(ItemBoundsInfo boundsInfo, IArrangeHint arrangeHint, bool isEndAdjustment) {
            // BoundsInfo is required, while ArrangeHint may be null.
            Guard.ArgumentNotNull(boundsInfo, "boundsInfo");
            ArrangeHint = arrangeHint;
            BoundsInfo = boundsInfo;
            IsEndAdjustment = isEndAdjustment;
        }
        public override string ToString() {
            // Shows the type name, plus the item's Name property through reflection when it exists
            // and is non-empty, then the current bounds -> target bounds. Prefix Z marks equal
            // heights, and E marks a height difference under 1e-10.
            var typeName = BoundsInfo.Item.GetType().Name;
            var name = MayBe.With(BoundsInfo.Item.GetType().GetProperty("Name"), x => x.GetValue(BoundsInfo.Item, null) as string);
            var suffix = string.IsNullOrEmpty(name) ? typeName : typeName + "(" + name + ")";
            var b = BoundsInfo.Item.ActualDiagramBounds();
            var d = Math.Abs(b.Height - BoundsInfo.DiagramBounds.Rect.Height);
            var isZero = d == 0;
            var isEpsilon = d > 0 && d < 1e-10;
            return (isZero ? "Z " : (isEpsilon ? "E " : "")) + suffix + " " + b + " -> " + BoundsInfo.DiagramBounds.ToString();
        }
    }
}
