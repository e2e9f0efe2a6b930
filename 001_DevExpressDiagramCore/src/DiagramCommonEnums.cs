namespace DevExpress.Diagram.Core {
    /// <summary>
    /// None is the first member, so default(CanvasSizeMode) is None.
    /// </summary>
    public enum CanvasSizeMode {
        None,
        AutoSize,
        Fill
    }
    /// <summary>
    /// None is the first member and therefore the default value.
    /// </summary>
    public enum VirtualizationMode {
        None,
        ContainerRecycling
    }
    /// <summary>
    /// Mouse is the first member and therefore the default value.
    /// </summary>
    public enum DiagramMenuPlacement {
        Mouse,
        PrimarySelection
    }
    /// <summary>
    /// Provides values used to determine the zOrder of connectors and shape containers on the Diagram surface.
    /// </summary>
    public enum ConnectorsZOrder {
        /// <summary>
        /// Connectors are drawn behind shapes and containers.
        /// </summary>
        BehindItems,
        /// <summary>
        /// Connectors are drawn in front of shapes and containers.
        /// </summary>
        InFrontOfItems
    }
    /// <summary>
    /// Provides values used to determine how the container's padding value is created calculated.
    /// </summary>
    public enum ContainerPaddings {
        /// <summary>
        /// Specifies that the padding value is zero.
        /// </summary>
        P0,
        /// <summary>
        /// Specifies that the padding value is 4 pixels.
        /// </summary>
        P4,
        /// <summary>
        /// Specifies that the padding value is 8 pixels.
        /// </summary>
        P8,
        /// <summary>
        /// Specifies that the padding value is 12 pixels.
        /// </summary>
        P12,
        /// <summary>
        /// Specifies that the padding value is 16 pixels.
        /// </summary>
        P16,
        /// <summary>
        /// Specifies that the padding value is 24 pixels.
        /// </summary>
        P24,
        /// <summary>
        /// Specifies that the padding value is 32 pixels.
        /// </summary>
        P32
    }
    /// <summary>
    /// Provides values used to determine how children can be dragged in container.
    /// </summary>
    public enum ContainerDragMode {
        /// <summary>
        /// Specifies that children can be dragged by the header only if they are out of the bounds of the container. To be dragged inside the container, children should be dragged by any point.
        /// </summary>
        ByHeaderAndBounds,
        /// <summary>
        /// Specifies that children can be dragged only by any point inside the container. To drag the container itself, it must be dragged by the header.
        /// </summary>
        ByAnyPoint
    }
    /// <summary>
    /// Provides values used to determine how a connector with a selected point behaves when the user drags a point from one item to another item that has fewer connection points.
    /// </summary>
    public enum ConnectorPointRestrictions {
        /// <summary>
        /// Specifies that when the user moves a point from one item to another, the point becomes disconnected.
        /// </summary>
        None = 0,
        /// <summary>
        /// Specifies that the point becomes disconnected when it is moved from one item to another.
        /// </summary>
        KeepDisconnected,
        /// <summary>
        /// Specifies that the point is connected to the nearest connection point. If there are no available connection points, after moving, the point is disconnected or rolled back to the initial position - depending on where it was initially connected.
        /// </summary>
        KeepConnected,
        /// <summary>
        /// Specifies that the point is always connected to an item's nearest connection point. If there are no available connection points, the point is disconnected or rolled back to the initial position - depending on where it was initially connected.
        /// </summary>
        KeepConnectedToCurrentItem
    }
    /// <summary>
    /// Provides values used to determine how the DiagramDocument should be synchronized with a data source while items are modified on the Diagram surface.
    /// </summary>
    public enum DiagramBindingMode {
        /// <summary>
        /// Specifies that the DiagramDocument's properties should be synchronized only after the ApplyChangesToSource method call and that changes to your data source are not shown on the Diagram surface..
        /// </summary>
        OneWay,
        /// <summary>
        /// Specifies that when an item is modified on the Diagram surface, the DiagramDocument is immediately synchronized, after which changes to the DiagramDocument are shown on the Diagram surface..
        /// </summary>
        TwoWay
    }
    /// <summary>
    /// Provides values used to determine the layout algorithm to use.
    /// </summary>
    public enum DiagramLayoutKind {
        /// <summary>
        /// Sugiyama is 0, so an unset DiagramLayoutKind means Sugiyama.
        /// </summary>
        Sugiyama,
        Tree,
        TipOverTree,
        Circular
    }
    /// <summary>
    /// Lists values that specify the expand subordinates button's visibility mode.
    /// </summary>
    public enum ExpandSubordinatesButtonMode {
        /// <summary>
        /// The Diagram's mode is used.
        /// </summary>
        Default,
        /// <summary>
        /// The button is not visible.
        /// </summary>
        None,
        /// <summary>
        /// Item's children are looked up in the bound data source. The button is displayed only if children were successfully found.
        /// </summary>
        LookupChildrenInSource,
        /// <summary>
        /// The button is always visible.
        /// </summary>
        AlwaysVisible,
    }
    /// <summary>
    /// Lists values that specify the collapse button's visibility mode.
    /// </summary>
    public enum CollapseButtonVisibilityMode {
        /// <summary>
        /// The button is visible if an item has one or more subordinates.
        /// </summary>
        HasSubordinates,
        /// <summary>
        /// The button is always visible.
        /// </summary>
        Always,
        /// <summary>
        /// The button is hidden.
        /// </summary>
        Never,
    }
    /// <summary>
    /// Provides values used to determine the horizontal and vertical alignment.
    /// </summary>
    public enum Alignment {
        /// <summary>
        ///  Specifies to align an item near the starting side.
        /// </summary>
        Near,
        /// <summary>
        /// Specifies to center an item.
        /// </summary>
        Center,
        /// <summary>
        ///  Specifies to align an item far the starting side.
        /// </summary>
        Far
    }
    /// <summary>
    /// ShowAll is 0 and is the default value.
    /// </summary>
    public enum BringIntoViewMode {
        ShowAll,
        AllowPartialVisibility
    }
    /// <summary>
    /// Members run clockwise with values 0 to 3, so (d + 2) % 4 gives the opposite direction: Left
    /// (0) pairs with Right (2), and Up (1) with Down (3).
    /// </summary>
    public enum Direction {
        Left,
        Up,
        Right,
        Down,
    }
}
