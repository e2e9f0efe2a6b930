/*
 * Declares the contracts that connect the diagram core to its surrounding layers. Adorner
 * interfaces receive geometry or state to redraw, and the base adorner exposes bounds, angle,
 * destruction and a bring-to-top call. Small interfaces and delegates plug in child lookup, custom
 * styles, editor bounds and container padding. The data binding behavior exposes the source, key
 * and connector settings a generator reads, the factories it calls to create items and connectors,
 * and the Raise methods it uses to report each generation, update and layout step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.Native.Generation;
namespace DevExpress.Diagram.Core {
    public interface IConnectorAdorner {
        /// <summary>
        /// The whole connector state comes in one call: end points, intermediate points, which ends
        /// are attached, curvature, which handles may be dragged, whether the route may change, and
        /// the broken-line segments.
        /// </summary>
        void Update(Point beginPoint, Point endPoint, Point[] points, bool isBeginPointConnected, bool isEndPointConnected,
            bool isConnectorCurved, bool canDragBeginPoint, bool canDragEndPoint, bool canChangeRoute, BrokenLineSegment[] segments);
    }
    public interface IConnectorMovePointAdorner {
        void Update(ShapeGeometry shape);
    }
    public interface IConnectionPointsAdorner {
        void Update(Point[] points);
    }
    public interface IConnectorSelectionPartAdorner {
        void Update(ShapeGeometry shape);
    }
    /// <summary>
    /// Button state and appearance have separate methods, so a state change does not force an
    /// appearance refresh and the reverse.
    /// </summary>
    public interface ICollapseButtonAdorner {
        void UpdateState(CollapseButtonState state);
        void UpdateAppearance();
    }
    public interface ICommandHandlers {
        void Destroy();
    }
    public interface ICommandHotKeys {
        void Destroy();
    }
    /// <summary>
    /// Computes an editor rectangle from the item's width and height plus a sequence of extra
    /// numeric parameters.
    /// </summary>
    public delegate Rect EditorBoundsGetter(double width, double height, IEnumerable<double> parameters);
    public interface IChildrenSelector {
        IEnumerable<object> GetChildren(object parent);
    }
    public interface ICustomStyleProvider {
        IDiagramItemStyle GetStyle(IDiagramItem item, Object id);
    }
    /// <summary>
    /// Derives the padding actually applied from the item size, header height, header padding and
    /// configured padding.
    /// </summary>
    public delegate ThicknessInfo ActualPaddingGetter(double width, double height, double headerHeight, ThicknessInfo headerPadding, ThicknessInfo padding);
    public interface IAdorner {
        Rect Bounds { get; set; }
        double Angle { get; set; }
        void Destroy();
        void MakeTopmost();
    }
    /// <summary>
    /// Adds a typed link back to the model the adorner represents; the model type must be a
    /// reference type.
    /// </summary>
    public interface IAdorner<T> : IAdorner where T : class {
        T Model { get; }
    }
    /// <summary>
    /// Has no access modifier, so it is internal to this assembly. Attach receives a title
    /// converter and a callback reporting whether closing was canceled; Detach takes the same
    /// diagram back.
    /// </summary>
    interface IBehavior {
        void Attach(IDiagramControl diagram, Func<string, string> titleConverter, Func<bool> closingHandlerCanceled);
        void Detach(IDiagramControl diagram);
    }
    public interface IDataBindingBehaviorBase {
        string KeyMember { get; }
        System.Collections.IEnumerable ItemsSource { get; }
        bool ClearExistingItems { get; }
        ConnectorsZOrder ConnectorsZOrder { get; }
        IDiagramControl Diagram { get; }
        IDiagramControl TemplateDiagram { get; }
        IDiagramControl CreateDiagram();
        /// <summary>
        /// Returns the created item paired with a style rather than the bare item.
        /// </summary>
        ItemStylePair<IDiagramItem> CreateItem(object dataItem);
        ItemStylePair<IDiagramConnector> CreateConnector(object fromDataItem, object toDataItem);
        IDiagramItemStyle GetSimpleItemStyle(object dataItem);
        IDiagramItemStyle CreateDataContextStyle(object dataItem);
        Action<IDiagramControl, IEnumerable<IDiagramItem>> GetApplyLayoutMethod();
        bool ReadyToPopulateItems(IDiagramControl diagram);
        bool CanRefresh { get; }
        void SetCanRefresh(bool canRefresh);
        /// <summary>
        /// The item is passed by ref, so an event handler can replace the generated item before it
        /// is used.
        /// </summary>
        void RaiseGenerateItem(ref IDiagramItem item, object dataObject, [EventArgsMember(Modifier.Private)] DataBindingControllerBase controller);
        void RaiseUpdateItem(IDiagramItem item, object dataObject);
        void RaiseGenerateConnector(ref IDiagramConnector connector, object dataObject, object from, object to, [EventArgsMember(Modifier.Private)] DataBindingControllerBase controller);
        void RaiseUpdateConnector(IDiagramConnector connector, object dataObject, object from, object to);
        /// <summary>
        /// The default layout is passed in as an action, so a handler can run it itself, and the
        /// returned result reports whether the event was handled.
        /// </summary>
        HandledEventResult RaiseCustomLayoutItems(IEnumerable<IDiagramItem> items, IEnumerable<IDiagramConnector> connectors, [EventArgsMember(Modifier.Private)] Action defaultLayoutAction);
        void RaiseItemsGenerated(IEnumerable<IDiagramItem> generatedItems, IEnumerable<IDiagramConnector> generatedConnectors);
    }
    /// <summary>
    /// Extends the base behavior with a separate connectors source, the member names that give each
    /// connector's two ends, and the layout kind to apply.
    /// </summary>
    public interface IDataBindingBehavior : IDataBindingBehaviorBase {
        IEnumerable ConnectorsSource { get; }
        string ConnectorFromMember { get; }
        string ConnectorToMember { get; }
        DiagramLayoutKind LayoutKind { get; }
    }
    public enum ConnectorPointType {
        Begin,
        End,
    }
}
