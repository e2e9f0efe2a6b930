/*
 * Groups the infos of adjusted items with two adjustments, one combined for the begin group and
 * one for the end group, as built by ToAdjustment.
 */
using System.Windows;
using System.Collections.Generic;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core.InteractiveLayout {
    public class ItemsAdjustment {
        public readonly IEnumerable<ItemAdjustmentInfo> BoundsInfo;

        public readonly IAdjustment BeginAdjustment;
        public readonly IAdjustment EndAdjustment;

        public ItemsAdjustment(IEnumerable<ItemAdjustmentInfo> boundsInfo, IAdjustment beginAdjustment, IAdjustment endAdjustment) {
            this.BoundsInfo = boundsInfo;
            this.BeginAdjustment = beginAdjustment;
            this.EndAdjustment = endAdjustment;
        }

    }
}
