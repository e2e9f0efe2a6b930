/*
 * Treats several adjustments as one, dropping null entries when it is constructed.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.InteractiveLayout.Native {
    public sealed class CombinedAdjustment : IAdjustment {
        readonly IEnumerable<IAdjustment> adjustments;

        public CombinedAdjustment(IEnumerable<IAdjustment> adjustments) {
            // The Where filter is deferred, so the passed sequence is enumerated again on each
            // use.
            this.adjustments = adjustments.Where(x => x != null);
        }
        #region IAdjustment
        bool IAdjustment.HasChanges { get { return adjustments.Any(x => x.HasChanges); } }
        void IAdjustment.Apply(ITransaction transaction) {
            foreach(var adjustment in adjustments)
                adjustment.Apply(transaction);
        }
        /// <summary>
        /// Lists items only from adjustments that report changes, each item once, while Apply runs
        /// every adjustment in order.
        /// </summary>
        IEnumerable<IDiagramItem> IAdjustment.Items { get { return adjustments.Where(x => x.HasChanges).SelectMany(x => x.Items).Distinct(); } }
        #endregion

        public override string ToString() {
            return adjustments.Where(x => x != null).Select(x => x.ToString()).Aggregate(string.Empty, 
                (a, b) => a + b);
        }
    }
}
