/*
 * Holds immutable settings for the standard tree layout and acts as both its ITreeLayoutSettings
 * and its ILayoutConnectorsSettings. Spacing stores the horizontal and vertical gaps as a Size.
 * Depth spacing is whichever component lies along the depth orientation computed from
 * LayoutDirection. LayoutTree passes the tree and a node-size callback to TreeLayout.LayoutTree
 * with these settings, and the connector members choose connection points and validate connectors
 * by layout direction. A legacy margin remains only for obsolete constructors and properties.
 */
using System;
using System.ComponentModel;
using System.Windows;
using DevExpress.Diagram.Core.Layout.Native;
using DevExpress.Diagram.Core.Native;
namespace DevExpress.Diagram.Core.Layout {
    public struct TreeLayoutSettings : ITreeLayoutSettings, ILayoutConnectorsSettings {
        public readonly Size Spacing;
        public readonly LayoutDirection LayoutDirection;
        /// <summary>
        /// Nullable so that a default-initialized struct, which skips every constructor, still
        /// reports Center through Alignment.
        /// </summary>
        readonly Alignment? alignment;
        public readonly bool IsCompact;
        readonly double margin;
        public Direction Direction {
            get { return LayoutDirection.ToDirection(); }
        }
        public OrientationKind DepthOrientation {
            get { return Direction.GetOrientation(); }
        }
        public OrientationKind BreadthOrientation {
            get { return Direction.GetOrientation().Rotate(); }
        }
        public LogicalDirectionKind LogicalDirection {
            get { return Direction.GetLogicalDirection(); }
        }
        public Alignment Alignment {
            // The null fallback applies only to default(TreeLayoutSettings), because every
            // constructor stores a value.
            get { return alignment ?? Alignment.Center; }
        }
        public TreeLayoutSettings(double horizontalSpacing, double verticalSpacing, LayoutDirection layoutDirection, bool isCompact = true, Alignment alignment = Alignment.Center)
        {
            // Width holds the horizontal gap and Height the vertical gap. For example, (20, 50)
            // gives a Spacing of 20x50.
            this.Spacing = new Size(horizontalSpacing, verticalSpacing);
            this.LayoutDirection = layoutDirection;
            this.alignment = alignment;
            this.IsCompact = isCompact;
            // Zeroed because struct constructors must assign every field. The obsolete constructor
            // overwrites it afterwards.
            this.margin = 0.0;
        }
        Direction ITreeLayoutSettings.Direction {
            get { return Direction; }
        }
        double ITreeLayoutSettings.DepthSpacing {
            // GetSize picks the component of Spacing that matches the depth orientation.
            get { return DepthOrientation.GetSize(Spacing); }
        }
        LayoutInfo<T> ITreeLayoutSettings.LayoutTree<T>(Tree<T> tree, Func<T, Size> getSize) { 
            return TreeLayout.LayoutTree<T>(tree, getSize, this); 
        }
        int ILayoutConnectorsSettings.GetConnectionPointIndex(IDiagramConnector connector, ConnectorPointType connectorPointType) {
            // The alignment order depends on whether depth runs vertically. This keeps the
            // alignment along the depth axis in the first alignment argument in both branches.
            if (DepthOrientation != OrientationKind.Vertical)
                return GraphOperationsCore.GetConnectionPointIndex(connector.Type, connector.Item(connectorPointType), LayoutDirection.GetConnectionPointHorizontalAlignment(connectorPointType), LayoutDirection.GetConnectionPointVerticalAlignment(connectorPointType));
            return GraphOperationsCore.GetConnectionPointIndex(connector.Type, connector.Item(connectorPointType), LayoutDirection.GetConnectionPointVerticalAlignment(connectorPointType), LayoutDirection.GetConnectionPointHorizontalAlignment(connectorPointType));
        }
        bool ILayoutConnectorsSettings.IsValidConnection(IDiagramConnector connector) {
            // Validity depends only on LayoutDirection.
            return LayoutDirection.IsValidConnector(connector);
        }
        // The tree layouts route their connectors in one stage, with no shift.
        LayoutConnectorStage[] ILayoutConnectorsSettings.Stages { get { return new LayoutConnectorStage[0]; } }
        bool ILayoutConnectorsSettings.CanUpdateConnectionPoints(IDiagramControl diagram) {
            // CalculatePointIndex is the only routing value that allows connection points to be
            // updated.
            return diagram.TreeLayoutConnectorsRouting == TreeConnectorsRouting.CalculatePointIndex;
        }
        /// <summary>
        /// PageMargin and Margin both return the same stored value.
        /// </summary>
        [Obsolete("Use the GraphTreeLayoutSettings.PageInfo property instead"), EditorBrowsable(EditorBrowsableState.Never)]
        public double PageMargin { get { return margin; } }
        [Obsolete("Use the GraphTreeLayoutSettings.PageInfo property instead"), EditorBrowsable(EditorBrowsableState.Never)]
        public double Margin { get { return margin; } }
        /// <summary>
        /// This legacy constructor converts the Direction, forces compact mode and centered
        /// alignment, then stores the margin.
        /// </summary>
        [Obsolete("This constructor is obsolete. Use the TreeLayoutSettings(double horizontalSpacing, double verticalSpacing, LayoutDirection layoutDirection, bool isCompact = true, Alignment alignment = Alignment.Center) constructor instead")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TreeLayoutSettings(double horizontalSpacing, double verticalSpacing, Direction direction = Direction.Down, double margin = 0.0) : this(horizontalSpacing, verticalSpacing, direction.ToLayoutDirection(), true, Alignment.Center) {
            this.margin = margin;
        }
        /// <summary>
        /// direction.GetValue reduces the thickness margin to one number, which is forwarded to the
        /// constructor above.
        /// </summary>
        [Obsolete("This constructor is obsolete. Use the TreeLayoutSettings(double horizontalSpacing, double verticalSpacing, LayoutDirection layoutDirection, bool isCompact = true, Alignment alignment = Alignment.Center) constructor instead")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TreeLayoutSettings(double horizontalSpacing, double verticalSpacing, Direction direction, ThicknessInfo margin)
            : this(horizontalSpacing, verticalSpacing, direction, direction.GetValue(margin)) { }
    }
}
