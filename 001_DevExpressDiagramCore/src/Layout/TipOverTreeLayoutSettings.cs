/*
 * Configures the tip-over tree layout. For the tree-layout interface it reports a fixed downward
 * Direction, uses VerticalSpacing as depth spacing, and passes the layout to
 * TreeLayout.LayoutTipOverTree along with these settings. For connectors it picks connection
 * points from the tip-over direction and validates connectors against that direction. It allows
 * connection points to be updated only when the diagram's tip-over routing mode is
 * CalculatePointIndex.
 */
using System;
using System.Windows;
using DevExpress.Diagram.Core.InteractiveLayout;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.Layout.Native;
namespace DevExpress.Diagram.Core.Layout {
    public struct TipOverTreeLayoutSettings : ITreeLayoutSettings, ILayoutConnectorsSettings {
        public readonly TipOverDirection Direction;
        public readonly double Offset;
        public readonly TipOverOffsetMode OffsetMode;
        public readonly double VerticalSpacing;
        public TipOverTreeLayoutSettings(TipOverDirection direction, TipOverOffsetMode offsetMode, double offset = 0, double verticalSpacing = 0) {
            this.Direction = direction;
            this.Offset = offset;
            this.OffsetMode = offsetMode;
            this.VerticalSpacing = verticalSpacing;
        }
        Direction ITreeLayoutSettings.Direction {
            // Always Down, whatever TipOverDirection holds. The enum is fully qualified because
            // inside this struct Direction names the TipOverDirection field.
            get { return DevExpress.Diagram.Core.Direction.Down; }
        }
        double ITreeLayoutSettings.DepthSpacing { get { return VerticalSpacing; } }
        LayoutInfo<T> ITreeLayoutSettings.LayoutTree<T>(Tree<T> tree, Func<T, Size> getSize) {
            return TreeLayout.LayoutTipOverTree<T>(tree, getSize, this); 
        }
        int ILayoutConnectorsSettings.GetConnectionPointIndex(IDiagramConnector connector, ConnectorPointType connectorPointType) {
            // Both ends combine bottom vertical alignment with the horizontal alignment derived
            // from the tip-over direction. The two alignments are passed in opposite argument
            // order for the begin item and the end item.
            if (connectorPointType == ConnectorPointType.Begin)
                return GraphOperationsCore.GetConnectionPointIndex(connector.Type, connector.BeginItem, VerticalAlignmentKind.Bottom, Direction.GetConnectionPointHorizontalAlignment());
            return GraphOperationsCore.GetConnectionPointIndex(connector.Type, connector.EndItem, Direction.GetConnectionPointHorizontalAlignment(), VerticalAlignmentKind.Bottom);
        }
        bool ILayoutConnectorsSettings.IsValidConnection(IDiagramConnector connector) {
            return Direction.IsValidConnector(connector);
        }
        // The tree layouts route their connectors in one stage, with no shift.
        LayoutConnectorStage[] ILayoutConnectorsSettings.Stages { get { return new LayoutConnectorStage[0]; } }
        bool ILayoutConnectorsSettings.CanUpdateConnectionPoints(IDiagramControl diagram) {
            // Reads the tip-over-specific routing setting, not the TreeLayoutConnectorsRouting
            // that TreeLayoutSettings uses.
            return diagram.TipOverTreeLayoutConnectorsRouting == TreeConnectorsRouting.CalculatePointIndex;
        }
    }
}
