/*
 * Read the desired, not yet applied, layout state of diagram items: attached connectors, parent,
 * nested items, bounds, padding, measure info and side flags. Each accessor looks up the item's
 * desired record in the measured diagram. The parent and child walks are built from the
 * single-step parent and nested-item accessors. SetMeasureInfo is the writer here, storing a
 * measurement result on the item's record.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.InteractiveLayout {
    public static class DiagramItemExtensions {
        public static IEnumerable<IDiagramConnector> DesiredAttachedConnectors(this IDiagramItem item, IMeasuredDiagram measuredDiagram) {
            return GetDesiredDiagramItem(item, measuredDiagram).DesiredAttachedConnectors;
        }
        public static IDiagramItem DesiredParentItem(this IDiagramItem item, IMeasuredDiagram measuredDiagram) {
            return GetDesiredDiagramItem(item, measuredDiagram).DesiredParentItem;
        }
        public static IList<IDiagramItem> DesiredNestedItems(this IDiagramItem item, IMeasuredDiagram measuredDiagram) {
            return GetDesiredDiagramItem(item, measuredDiagram).DesiredNestedItems;
        }
        /// <summary>
        /// Starts with the item itself, then steps to each desired parent in turn; the walk ends
        /// when the next parent is null.
        /// </summary>
        public static IEnumerable<IDiagramItem> GetDesiredParentsIncludingSelf(this IDiagramItem owner, IMeasuredDiagram measuredDiagram) {
            return owner.Unfold(x => x.DesiredParentItem(measuredDiagram), x => x == null);
        }
        public static IEnumerable<IDiagramItem> GetDesiredParents(this IDiagramItem owner, IMeasuredDiagram measuredDiagram) {
            return owner.GetDesiredParentsIncludingSelf(measuredDiagram).Skip(1);
        }
        /// <summary>
        /// Takes the topmost desired ancestor. Only when it is an IDiagramRoot is its Diagram
        /// returned; otherwise the result is null, which DesiredIsInDiagram treats as not being in
        /// a diagram.
        /// </summary>
        public static IDiagramControl GetDesiredRootDiagram(this IDiagramItem item, IMeasuredDiagram measuredDiagram) {
            return (item.GetDesiredParentsIncludingSelf(measuredDiagram).Last() as IDiagramRoot).With(x => x.Diagram);
        }
        public static bool DesiredIsInDiagram(this IDiagramItem item, IMeasuredDiagram measuredDiagram) {
            return item.GetDesiredRootDiagram(measuredDiagram) != null;
        }
        /// <summary>
        /// Yields the item and then its desired descendants, following DesiredNestedItems at each
        /// level.
        /// </summary>
        public static IEnumerable<IDiagramItem> GetSelfAndDesiredChildren(this IDiagramItem item, IMeasuredDiagram measuredDiagram) {
            return item.Yield().Flatten(x => x.DesiredNestedItems(measuredDiagram));
        }
        public static ItemBoundsInfo DesiredBoundsInfo(this IDiagramItem item, IMeasuredDiagram measuredDiagram) {
            return GetDesiredDiagramItem(item, measuredDiagram).DesiredBoundsInfo;
        }
        public static IActualPaddingInfo DesiredActualPaddingInfo(this IDiagramItem item, IMeasuredDiagram measuredDiagram) {
            return GetDesiredDiagramItem(item, measuredDiagram).DesiredActualPaddingInfo;
        }
        public static ThicknessInfo DesiredActualPadding(this IDiagramItem item, IMeasuredDiagram measuredDiagram) {
            // Falls back to the item's current ActualPadding when no desired padding info has been
            // recorded for it.
            return GetDesiredDiagramItem(item, measuredDiagram).DesiredActualPaddingInfo.Return(x => x.ActualPadding, () => item.ActualPadding);
        }
        public static IMeasureInfo DesiredMeasureInfo(this IDiagramItem item, IMeasuredDiagram measuredDiagram) {
            return GetDesiredDiagramItem(item, measuredDiagram).DesiredMeasureInfo;
        }
        public static Sides GetInvalidatedSides(this IDiagramItem item, IMeasuredDiagram measuredDiagram) {
            return GetDesiredDiagramItem(item, measuredDiagram).InvalidatedSides;
        }
        public static Sides GetEssentialSides(this IDiagramItem item, IMeasuredDiagram measuredDiagram) {
            return GetDesiredDiagramItem(item, measuredDiagram).EssentialSides;
        }
        /// <summary>
        /// Replaces bounds, measure info and padding on the desired record together, so all three
        /// come from the same measurement.
        /// </summary>
        internal static void SetMeasureInfo(this IDiagramItem item, IDesiredDiagram desiredDiagram, ItemBoundsInfo boundsInfo, IActualPaddingInfo desiredActualPaddingInfo, IMeasureInfo measureInfo) {
            var desiredItem = GetDesiredDiagramItem(item, desiredDiagram);
            desiredItem.DesiredBoundsInfo = boundsInfo;
            desiredItem.DesiredMeasureInfo = measureInfo;
            desiredItem.DesiredActualPaddingInfo = desiredActualPaddingInfo;
        }

        /// <summary>
        /// A direct cast, so passing any IMeasuredDiagram that is not a DesiredDiagram throws
        /// InvalidCastException.
        /// </summary>
        static DesiredDiagram GetInternalDesiredDiagram(IMeasuredDiagram measuredDiagram) {
            return (DesiredDiagram)measuredDiagram;
        }
        static DesiredDiagramItem GetDesiredDiagramItem(IDiagramItem item, IMeasuredDiagram measuredDiagram) {
            return GetInternalDesiredDiagram(measuredDiagram).GetDesiredItem(item);
        }
    }
}
