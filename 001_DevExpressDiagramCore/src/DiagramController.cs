using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
using DevExpress.Diagram.Core.Localization;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The platform-neutral logic of a diagram: the page bounds the items lie on, the connectors attached to items
	/// and whether moves relayout containers at once (live layout).
	/// </summary>
	public class DiagramController {
		readonly IDiagramControl diagram;
		int liveLayoutLockCount;
		public DiagramController(IDiagramControl diagram) {
			Guard.ArgumentNotNull(diagram, "diagram");
			this.diagram = diagram;
			Connectors = new DiagramConnectorsController(diagram);
			ItemPropertiesCache = new ItemPropertiesCache(diagram);
		}
		public IDiagramControl Diagram { get { return diagram; } }
		public DiagramConnectorsController Connectors { get; private set; }
		internal ItemPropertiesCache ItemPropertiesCache { get; private set; }
		public bool IsLiveLayoutEnabled { get { return liveLayoutLockCount == 0; } }
		public bool CancelDragDrop { get; set; }
		public const string DefaultFileName = "Diagram";
		public static readonly string ExportDialogFilter = "PNG|*.png|JPEG|*.jpeg|BMP|*.bmp|GIF|*.gif";
		public static readonly string InsertImageDialogFilter = "Image files|*.png;*.jpg;*.jpeg;*.bmp;*.gif|All files|*.*";
		readonly List<ICustomStyleProvider> styleProviders = new List<ICustomStyleProvider>();
		int initCount;
		/// <summary>
		/// Set by the form behaviour while it is attached; run by its Detach.
		/// </summary>
		internal Action formDetachAction;
		/// <summary>
		/// The document the diagram was last loaded from or saved to.
		/// </summary>
		public object DocumentSource { get; private set; }
		public void SetDocumentSourceNoLoad(object documentSource) {
			DocumentSource = documentSource;
		}
		public ILayersHost LayersHost { get; set; }
		ISelectionLayerHandler selectionLayerHandler;
		/// <summary>
		/// The adorners of the selection, made by the root item's selection layer.
		/// </summary>
		public ISelectionLayerHandler SelectionLayerHandler {
			get { return selectionLayerHandler ?? (selectionLayerHandler = (diagram.RootItem().SelectionLayer ?? DefaultSelectionLayer.Instance).CreateSelectionHandler(diagram)); }
		}
		public IDiagramItemsSerializer CopyPasteSerializer { get; set; }
		public InputState InputState { get; private set; }
		/// <summary>
		/// The drag-and-drop state while items are dragged over the diagram (then InputState is null).
		/// </summary>
		public DragDropState DragDropState { get; private set; }
		/// <summary>
		/// Ends text editing, when it runs, committing the text.
		/// </summary>
		public Action FinishInplaceEditingAction { get; set; }
		public void FinishInplaceEditing() {
			Action finish = FinishInplaceEditingAction;
			FinishInplaceEditingAction = null;
			if(finish != null)
				finish();
		}
		public bool FocusSurface() {
			return LayersHost != null && LayersHost.FocusSurface();
		}
		/// <summary>
		/// True while an input state other than the default one (a drag, a resize, a pan...) is active.
		/// </summary>
		public bool IsActiveInputState() {
			return InputState != null && !(InputState is DefaultInputState);
		}
		public InputState CreateDefaultInputState(IInputArgs args, DiagramCursor cursor) {
			return new DefaultInputState(diagram, cursor);
		}
		#region input dispatch
		public static readonly DiagramTool DefaultTool = new PointerTool();
		public static readonly DiagramTool ConnectorTool = new FactoryConnectorTool("ConnectorTool", () => DiagramControlLocalizer.GetString(DiagramControlStringId.Tool_Connector), x => x.CreateConnector(ItemUsage.Diagram));
		DiagramTool activeTool;
		/// <summary>
		/// The tool a press in the default state uses; the pointer tool unless another is set.
		/// </summary>
		public DiagramTool ActiveTool {
			get { return activeTool ?? DefaultTool; }
			set { activeTool = value; }
		}
		public const double GripSize = 4;
		InputState ActualInputState { get { return InputState ?? (InputState = CreateDefaultInputState(null, null)); } }
		/// <summary>
		/// Makes the result's state current, shows its cursor and runs its final action; returns whether the input
		/// was handled.
		/// </summary>
		bool ApplyInputResult(InputResult result) {
			result.State.Match(x => {
				DragDropState = x;
				InputState = null;
			}, x => {
				DragDropState = null;
				InputState = x;
				if(LayersHost != null)
					LayersHost.SetCursor(x.Cursor.ToCursor(diagram));
			});
			if(result.FinalAction != null)
				result.FinalAction();
			return result.Handled;
		}
		public bool HandleMouseDown(IInputElement item, IMouseButtonArgs mouse) {
			return ApplyInputResult(ActualInputState.HandleMouseDown(item, mouse));
		}
		public bool HandleMouseMove(IInputElement item, IMouseArgs mouse) {
			return ApplyInputResult(ActualInputState.HandleMouseMove(item, mouse));
		}
		public bool HandleMouseUp(IInputElement item, IMouseButtonArgs mouse) {
			return ApplyInputResult(ActualInputState.HandleMouseUp(item, mouse));
		}
		public bool HandleMouseLeave(IMouseArgs mouse) {
			return ApplyInputResult(ActualInputState.HandleMouseLeave(mouse));
		}
		public bool HandleModifiersChanged(IMouseArgs mouse) {
			return ApplyInputResult(ActualInputState.HandleModifiersChanged(mouse));
		}
		/// <summary>
		/// Escape cancels a drag-and-drop or hands on to the input state.
		/// </summary>
		public bool HandleEscape(IMouseArgs mouse) {
			return DragDropState != null ? HandleDragLeave(mouse) : ApplyInputResult(ActualInputState.HandleEscape(mouse));
		}
		/// <summary>
		/// Dragged data over the diagram: the first time the input state enters the drag, then the drag-and-drop
		/// state follows it.
		/// </summary>
		public bool HandleDragOver(IInputElement item, IDragArgs args) {
			return ApplyInputResult(DragDropState != null ? DragDropState.HandleDragOver(item, args) : ActualInputState.HandleDragEnter(item, args));
		}
		public bool HandleDrop(IInputElement item, IDragArgs args) {
			return DragDropState != null && ApplyInputResult(DragDropState.HandleDrop(item, args));
		}
		public bool HandleDragLeave(IMouseArgs mouse) {
			return DragDropState != null && ApplyInputResult(DragDropState.HandleDragLeave(mouse));
		}
		/// <summary>
		/// Runs the command whose hot key was pressed, when it can run; returns whether it ran.
		/// </summary>
		public bool HandleKeyDown(System.Windows.Input.Key key, System.Windows.Input.ModifierKeys modifiers) {
			DiagramCommandWithParameter command = DiagramCommandsBase.GetKeyDownCommand(key, modifiers);
			if(command == null || !diagram.Commands().CanExecute(command.Command, command.Parameter))
				return false;
			diagram.Commands().Execute(command.Command, command.Parameter);
			return true;
		}
		/// <summary>
		/// The element under a point: a resize grip of the selection, else the topmost item, else the root.
		/// </summary>
		public IInputElement FindInputElement(Point diagramPoint) {
			double size = GripSize / diagram.ZoomFactor;
			var selection = SelectionLayerHandler as DefaultSelectionLayerHandler;
			foreach(KeyValuePair<ResizeMode, Point> grip in selection != null ? GetResizeGrips() : Enumerable.Empty<KeyValuePair<ResizeMode, Point>>())
				if(Math.Abs(grip.Value.X - diagramPoint.X) <= size && Math.Abs(grip.Value.Y - diagramPoint.Y) <= size)
					return ItemResizeInputElement.Create(grip.Key, selection);
			IDiagramItem item = FindItem(diagramPoint);
			return item != null ? (IInputElement)new DiagramItemInputElement(() => item, ItemInputElementKind.Default) : new RootItemInputElement(diagram);
		}
		/// <summary>
		/// The grips around the bounds of the selection's resizable items (connectors have none).
		/// </summary>
		public IEnumerable<KeyValuePair<ResizeMode, Point>> GetResizeGrips() {
			Rect bounds = diagram.GetResizableSelectedItems().Where(x => !(x is IDiagramConnector)).Select(x => x.RotatedDiagramBounds().BoundedRect()).GetContainingRect();
			if(bounds.IsEmpty)
				return Enumerable.Empty<KeyValuePair<ResizeMode, Point>>();
			return Enum.GetValues(typeof(ResizeMode)).Cast<ResizeMode>().Select(x => new KeyValuePair<ResizeMode, Point>(x,
				new Point(x.IsLeft() ? bounds.Left : x.IsRight() ? bounds.Right : bounds.Left + bounds.Width / 2, x.IsTop() ? bounds.Top : x.IsBottom() ? bounds.Bottom : bounds.Top + bounds.Height / 2))).ToArray();
		}
		/// <summary>
		/// The topmost visible item at a point: a connector near its route, another item within its bounds.
		/// </summary>
		public IDiagramItem FindItem(Point diagramPoint) {
			double size = GripSize / diagram.ZoomFactor;
			return diagram.Items().SelectMany(x => x.GetSelfAndChildren()).Reverse().Where(x => x.Controller.IsVisible).FirstOrDefault(x => {
				var connector = x as IDiagramConnector;
				return connector == null ? x.GetDiagramRenderBounds().Contains(diagramPoint) : connector.Segments().Any(s => DistanceToSegment(diagramPoint, s.Start, s.End) <= size);
			});
		}
		/// <summary>
		/// The item at a point that a connector's begin or end can be attached to.
		/// </summary>
		public IDiagramItem FindConnectorItem(Point diagramPoint, ConnectorPointType pointType) {
			IDiagramItem item = FindItem(diagramPoint);
			return item != null && !(item is IDiagramConnector) && item.AllowAttachConnector(pointType) ? item : null;
		}
		static double DistanceToSegment(Point point, Point start, Point end) {
			Vector segment = end - start;
			double t = segment.LengthSquared > 0 ? Math.Max(0, Math.Min(1, Vector.Multiply(point - start, segment) / segment.LengthSquared)) : 0;
			return (point - (start + t * segment)).Length;
		}
		#endregion
		public void OnBeginInit() {
			initCount++;
		}
		public void OnEndInit() {
			initCount--;
		}
		public void RegisterStyleProvider(ICustomStyleProvider provider) {
			styleProviders.Add(provider);
			diagram.Items().SelectMany(x => x.GetSelfAndChildren()).ForEach(x => x.Controller.StylesController.AddStyleProvider(provider));
		}
		public void UnregisterStyleProvider(ICustomStyleProvider provider) {
			styleProviders.Remove(provider);
			diagram.Items().SelectMany(x => x.GetSelfAndChildren()).ForEach(x => x.Controller.StylesController.RemoveStyleProvider(provider));
		}
		internal StyleInfo FindCustomStyle(IDiagramItem item, object styleId) {
			return styleProviders.AsEnumerable().Reverse().Select(x => x.GetStyleInfo(item, styleId)).FirstOrDefault(x => x != null);
		}
		/// <summary>
		/// What lies under a point, topmost first: the items' own input elements, then the page or the empty area.
		/// </summary>
		public IEnumerable<Action<HitInfoCallbacks>> CalcHitInfo(Point diagramPoint) {
			var items = diagram.Items().SelectMany(x => x.GetSelfAndChildren()).Reverse()
				.Where(x => x.Controller.IsVisible && x.GetDiagramRenderBounds().Contains(diagramPoint))
				.Select(x => (Action<HitInfoCallbacks>)(c => c.Item(x))).ToList();
			items.Add(ActualPageBounds.Contains(diagramPoint) ? (Action<HitInfoCallbacks>)(c => c.Document()) : c => c.EmptyArea());
			return items;
		}
		/// <summary>
		/// Scrolls as little as brings the rect into the visible area (its top left first when it does not fit);
		/// with AllowPartialVisibility a rect partly in view stays where it is.
		/// </summary>
		public void BringRectIntoView(Rect rect, BringIntoViewMode viewMode) {
			if(LayersHost == null || rect.IsEmpty)
				return;
			Rect visible = LayersHost.Controller.VisibleArea;
			if(viewMode == BringIntoViewMode.AllowPartialVisibility && visible.IntersectsWith(rect))
				return;
			LayersHost.Controller.ChangeHorizontalOffset(GetScrollDelta(rect.Left, rect.Right, visible.Left, visible.Right));
			LayersHost.Controller.ChangeVerticalOffset(GetScrollDelta(rect.Top, rect.Bottom, visible.Top, visible.Bottom));
		}
		static double GetScrollDelta(double start, double end, double visibleStart, double visibleEnd) {
			if(start < visibleStart || end - start > visibleEnd - visibleStart)
				return start - visibleStart;
			return end > visibleEnd ? end - visibleEnd : 0;
		}
		/// <summary>
		/// Gives a new item the custom styles of the diagram's style providers.
		/// </summary>
		public void UpdateItemCustomStyle(IDiagramItem item) {
			item.Controller.StylesController.UpdateCustomStyle(diagram);
		}
		public void FitToItems(IEnumerable<IDiagramItem> items) {
			diagram.BringItemsIntoView(items);
		}
		internal void DisableLiveLayout() {
			liveLayoutLockCount++;
		}
		internal void EnableLiveLayout() {
			liveLayoutLockCount--;
		}
		/// <summary>
		/// The pages that hold the items: the page size times as many pages as the items' extent needs (at least one).
		/// </summary>
		public Rect ActualPageBounds {
			get {
				Size page = diagram.PageSize;
				Rect items = diagram.RootItem().NestedItems.Select(x => x.ActualDiagramBounds()).GetContainingRect();
				if(items.IsEmpty || page.Width <= 0 || page.Height <= 0)
					return new Rect(page);
				double columns = Math.Max(1, Math.Ceiling(Math.Max(items.Right, page.Width) / page.Width));
				double rows = Math.Max(1, Math.Ceiling(Math.Max(items.Bottom, page.Height) / page.Height));
				return new Rect(0, 0, columns * page.Width, rows * page.Height);
			}
		}
	}
	/// <summary>
	/// The connectors of a diagram as seen from the items they attach to.
	/// </summary>
	public class DiagramConnectorsController {
		readonly IDiagramControl diagram;
		public DiagramConnectorsController(IDiagramControl diagram) {
			this.diagram = diagram;
		}
		IEnumerable<IDiagramConnector> AllConnectors { get { return diagram.RootItem().GetSelfAndChildren().OfType<IDiagramConnector>(); } }
		public IEnumerable<IDiagramConnector> GetAttachedConnectors(IDiagramItem item) {
			return AllConnectors.Where(x => x.BeginItem == item || x.EndItem == item).ToArray();
		}
		public void UpdateRouteForItems(IEnumerable<IDiagramItem> items, ITransaction transaction) {
			UpdateConnectorsRouteCore(transaction, items.SelectMany(x => x.GetSelfAndChildren()).SelectMany(GetAttachedConnectors).Distinct().ToArray());
		}
		/// <summary>
		/// Reroutes the connectors; with a transaction, each new route (its ends, then its middle points) is set
		/// through it, so that undo brings the old route back.
		/// </summary>
		public void UpdateConnectorsRouteCore(ITransaction transaction, IEnumerable<IDiagramConnector> connectors, Action<Routing.ConnectorProxy> afterRoute = null) {
			foreach(IDiagramConnector connector in connectors) {
				Point beginPoint = connector.BeginPoint, endPoint = connector.EndPoint;
				DiagramPointCollection points = connector.Points;
				connector.UpdateRoute();
				if(transaction != null) {
					Point newBeginPoint = connector.BeginPoint, newEndPoint = connector.EndPoint;
					DiagramPointCollection newPoints = connector.Points;
					connector.Points = points;
					connector.BeginPoint = beginPoint;
					connector.EndPoint = endPoint;
					transaction.SetItemProperty(connector, newBeginPoint, DiagramConnectorItemExtensions.GetPointProperty(ConnectorPointType.Begin));
					transaction.SetItemProperty(connector, newEndPoint, DiagramConnectorItemExtensions.GetPointProperty(ConnectorPointType.End));
					transaction.SetItemProperty(connector, newPoints, DiagramItemProperties.ConnectorPointsProperty);
				}
				if(afterRoute != null)
					afterRoute(Routing.ConnectorProxy.Create(connector));
			}
		}
	}
}
