using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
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
		public InputState InputState { get; set; }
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
		/// Scrolls so that the rect is in view.
		/// </summary>
		public void BringRectIntoView(Rect rect, BringIntoViewMode viewMode) {
			if(LayersHost == null || rect.IsEmpty)
				return;
			Point offset = LayersHost.Controller.Offset;
			LayersHost.Controller.ChangeHorizontalOffset(rect.X - offset.X);
			LayersHost.Controller.ChangeVerticalOffset(rect.Y - offset.Y);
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
		public void UpdateConnectorsRouteCore(ITransaction transaction, IEnumerable<IDiagramConnector> connectors, Action<Routing.ConnectorProxy> afterRoute = null) {
			foreach(IDiagramConnector connector in connectors) {
				connector.UpdateRoute();
				if(afterRoute != null)
					afterRoute(Routing.ConnectorProxy.Create(connector));
			}
		}
	}
}
