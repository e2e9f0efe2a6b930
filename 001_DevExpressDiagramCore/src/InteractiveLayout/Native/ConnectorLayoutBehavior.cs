/*
 * Layout behavior for connectors that does no layout work. Updating does nothing, and there is no
 * minimum resize size, no measure info and no nested arrangement.
 */
using System;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.InteractiveLayout.Native {
    public sealed class ConnectorLayoutBehavior : ILayoutBehavior<IDiagramConnector> {
        void ILayoutBehavior<IDiagramConnector>.UpdateLayout(IDiagramConnector item) { }
        Size? ILayoutBehavior<IDiagramConnector>.GetMinResizingSize(IDiagramConnector item, Sides sides, IMeasuredDiagram measuredDiagram) { return null; }
        /// <summary>
        /// Connectors are not measured or arranged here. Asking for child bounds, or measuring
        /// bounds, throws NotSupportedException, so callers must not route connectors through these
        /// paths.
        /// </summary>
        RectArea ILayoutBehavior<IDiagramConnector>.GetMaxChildBounds(IDiagramConnector item, IDiagramItem child, Side side, IMeasuredDiagram measuredDiagram) {
            throw new NotSupportedException();
        }
        ItemBoundsInfo ILayoutBehavior<IDiagramConnector>.MeasureBounds(IDiagramConnector item, IDesiredDiagram desiredDiagram) {
            throw new NotSupportedException();
        }
        IMeasureInfo ILayoutBehavior<IDiagramConnector>.MeasureInfo(IDiagramConnector item, ItemBoundsInfo info, IDesiredDiagram desiredDiagram) { return null; }
        ItemsAdjustment ILayoutBehavior<IDiagramConnector>.ArrangeNestedItems(IDiagramConnector item, ItemAdjustmentInfo info, IMeasuredDiagram measuredDiagram) {
            return null;
        }
    }
}
