// Plain stand-in for the vendor suite's WinForms diagram control: a Control that holds a root item, the selection
// and the undo stack, implements the diagram core's IDiagramControl (layout settings, item factories, events,
// dialogs through Windows Forms), saves and loads documents through the core's serializer and draws its items as
// outlines and lines.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Layout;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.Native.Serialization;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using WinForms = System.Windows.Forms;

namespace DevExpress.XtraDiagram {
	public class DiagramControl : WinForms.Control, IDiagramControl, ILayersHost {
		readonly DiagramRoot root;
		readonly UndoManager undoManager = new UndoManager();
		readonly List<IDiagramItem> selectedItems = new List<IDiagramItem>();
		readonly DiagramController controller;
		readonly DiagramCommandsBase commands;
		readonly DiagramEvents events = new DiagramEvents();
		static DiagramControl() {
			DiagramItemController.ItemTypeRegistrator.Register(typeof(DiagramShape), typeof(DiagramConnector), typeof(DiagramContainer), typeof(DiagramList));
		}
		public DiagramControl() {
			root = new DiagramRoot(this);
			controller = new DiagramController(this);
			commands = new DiagramCommandsBase(this);
			commands.RegisterDefaultHandlers();
			selectionModel = new SelectionModel<IDiagramItem>(new SelectionPropertiesProvider(this));
			undoManager.Changed += (s, e) => {
				HasChanges = true;
				Invalidate();
			};
			PageSize = new Size(800, 600);
			ZoomFactor = 1;
			TreeLayoutHorizontalSpacing = TreeLayoutVerticalSpacing = 30;
			TreeLayoutIsCompact = true;
			TreeLayoutAlignment = Alignment.Center;
			TreeLayoutSplitMode = SplitToConnectedComponentsMode.AllComponents;
			TipOverTreeLayoutOffset = 30;
			TipOverTreeLayoutVerticalSpacing = 20;
			TipOverTreeLayoutSplitMode = SplitToConnectedComponentsMode.AllComponents;
			SugiyamaLayoutColumnSpacing = SugiyamaLayoutLayerSpacing = 30;
			CircularLayoutNodesSpacing = 30;
			LineJumpSize = new Size(10, 8);
			ExportDPI = 96;
			ExportScale = 1;
			SetStyle(WinForms.ControlStyles.OptimizedDoubleBuffer | WinForms.ControlStyles.ResizeRedraw | WinForms.ControlStyles.Selectable, true);
			controller.LayersHost = this;
			layersHostController.OffsetChanged += (s, e) => Invalidate();
		}
		#region items and selection
		public DiagramController Controller { get { return controller; } }
		public IDiagramRoot RootItem() { return root; }
		public IList<IDiagramItem> Items { get { return root.NestedItems; } }
		public UndoManager UndoManagerCore() { return undoManager; }
		public IDiagramItem PrimarySelection { get { return selectedItems.FirstOrDefault(); } }
		public IList<IDiagramItem> SelectedItems { get { return selectedItems.AsReadOnly(); } }
		public void SelectItems(IEnumerable<IDiagramItem> items, ModifySelectionMode modifySelectionMode = ModifySelectionMode.ReplaceSelection) {
			IDiagramItem[] list = items.ToArray();
			if(modifySelectionMode == ModifySelectionMode.ReplaceSelection)
				selectedItems.Clear();
			if(modifySelectionMode == ModifySelectionMode.RemoveFromSelection)
				selectedItems.RemoveAll(list.Contains);
			else
				selectedItems.AddRange(list.Where(x => !selectedItems.Contains(x)));
			RaiseSelectionChanged();
			Invalidate();
		}
		public IDiagramShape CreateShape() { return new DiagramShape(); }
		public IDiagramConnector CreateConnector() { return new DiagramConnector(); }
		public IDiagramContainer CreateContainer() { return new DiagramContainer(); }
		/// <summary>
		/// In this stub, picture items are not supported: CreateImage always throws
		/// NotSupportedException and GetImageType returns null. The XtraDiagram control has a
		/// DiagramImage item type.
		/// </summary>
		public IDiagramImage CreateImage() { throw new NotSupportedException("The stand-in control has no picture items."); }
		public Type GetShapeType() { return typeof(DiagramShape); }
		public Type GetConnectorType() { return typeof(DiagramConnector); }
		public Type GetContainerType() { return typeof(DiagramContainer); }
		public Type GetImageType() { return null; }
		public IDiagramControl CreateDiagram() { return new DiagramControl(); }
		public IAdorner CreateSnapLineAdorner() { return new DiagramAdorner(this); }
		internal readonly List<DiagramAdorner> Adorners = new List<DiagramAdorner>();
		public DiagramStencilCollection Stencils { get; set; }
		#endregion
		#region page and layout settings
		public Size PageSize { get; set; }
		public ThicknessInfo PageMargin { get; set; }
		public ThicknessInfo ScrollMargin { get; set; }
		public ThicknessInfo FitToDrawingMargin { get; set; }
		public PaperKind PaperKind { get; set; }
		public bool Landscape { get; set; }
		public MeasureUnit MeasureUnit { get; set; }
		public CanvasSizeMode CanvasSizeMode { get; set; }
		public double ZoomFactor { get; set; }
		public DiagramTheme Theme { get; set; }
		public LineJumpDescription LineJumpStyle { get; set; }
		public LineJumpPlacement LineJumpPlacement { get; set; }
		public Size LineJumpSize { get; set; }
		public double TreeLayoutHorizontalSpacing { get; set; }
		public double TreeLayoutVerticalSpacing { get; set; }
		public LayoutDirection TreeLayoutDirection { get; set; }
		public bool TreeLayoutIsCompact { get; set; }
		public Alignment TreeLayoutAlignment { get; set; }
		public Alignment TreeLayoutBreadthAlignment { get; set; }
		public Alignment TreeLayoutDepthAlignment { get; set; }
		public SplitToConnectedComponentsMode TreeLayoutSplitMode { get; set; }
		public TreeConnectorsRouting TreeLayoutConnectorsRouting { get; set; }
		public TipOverDirection TipOverTreeLayoutDirection { get; set; }
		public TipOverOffsetMode TipOverTreeLayoutOffsetMode { get; set; }
		public double TipOverTreeLayoutOffset { get; set; }
		public double TipOverTreeLayoutVerticalSpacing { get; set; }
		public Alignment TipOverTreeLayoutHorizontalAlignment { get; set; }
		public Alignment TipOverTreeLayoutVerticalAlignment { get; set; }
		public SplitToConnectedComponentsMode TipOverTreeLayoutSplitMode { get; set; }
		public TreeConnectorsRouting TipOverTreeLayoutConnectorsRouting { get; set; }
		public double SugiyamaLayoutColumnSpacing { get; set; }
		public double SugiyamaLayoutLayerSpacing { get; set; }
		public LayoutDirection SugiyamaLayoutDirection { get; set; }
		public Alignment SugiyamaLayoutColumnsAlignment { get; set; }
		public Alignment SugiyamaLayoutLayersAlignment { get; set; }
		public SugiyamaLayoutConnectorsRouting SugiyamaLayoutConnectorsRouting { get; set; }
		public double CircularLayoutNodesSpacing { get; set; }
		public double CircularLayoutStartAngle { get; set; }
		public CircularLayoutOrder CircularLayoutOrder { get; set; }
		#endregion
		#region events
		public event EventHandler SelectionChanged;
		public event EventHandler<DiagramItemsEventArgs> RelayoutItemsCompleted;
		/// <summary>
		/// This Raise method and the other empty ones below invoke no handler and return Proceed.
		/// So nothing attached to the control can change, cancel or handle these steps, unlike the
		/// XtraDiagram control, which exposes them as public events. Only SelectionChanged and
		/// RelayoutItemsCompleted are raised here.
		/// </summary>
		public void RaiseItemCreating(Type itemType, ItemUsage itemUsage, ref IDiagramItem item) { }
		public void RaiseItemInitializing(IDiagramItem item, ItemUsage itemUsage) { }
		public CancelEventResult RaiseAddingNewItem(IDiagramItem item, IDiagramItem owner) { return CancelEventResult.Proceed; }
		public void RaiseRelayoutItemsCompleted(IEnumerable<IDiagramItem> items, DiagramLayoutKind? layoutKind) {
			RelayoutItemsCompleted?.Invoke(this, new DiagramItemsEventArgs(items.ToArray()));
			Invalidate();
		}
		public void RaiseContainerShowHeaderChanged(IDiagramContainer container) { }
		public void RaiseSelectionChanged() {
			selectionModel.Refresh();
			SelectionChanged?.Invoke(this, EventArgs.Empty);
		}
		public void RaiseExceptionMessage(ExceptionMessageOrigin origin, Exception exception, ref string message, ref ExceptionMessageAction action, ref MessageBoxImageKind image) { }
		public CancelEventResult RaiseShowingOpenDialog(ref string filter, ref string title, ref string initialDirectory, ref object source) { return CancelEventResult.Proceed; }
		public CancelEventResult RaiseShowingOpenImageDialog(ref string filter, ref string title, ref string initialDirectory, ref object source) { return CancelEventResult.Proceed; }
		public CancelEventResult RaiseShowingSaveDialog(ref string filter, ref string title, ref string initialDirectory, ref string initialFileName, ref object source, ref int filterIndex) { return CancelEventResult.Proceed; }
		public HandledEventResult RaiseCustomSaveDocument(object documentSource) { return HandledEventResult.Proceed; }
		public HandledEventResult RaiseCustomLoadDocument(object documentSource) { return HandledEventResult.Proceed; }
		public CancelEventResult RaiseCustomLoadImage(IDiagramImage image, object imageSource, ref object stream, ITransactionBase rootTransaction) { return CancelEventResult.Proceed; }
		public void RaiseDocumentLoaded(object documentSource) { }
		public CancelEventResult RaiseShowingEditor(IDiagramItem item) { return CancelEventResult.Proceed; }
		public void RaiseClosedEditor(IDiagramItem item, bool valueChanged, string oldValue, ref string newValue) { }
		public void RaiseItemContentChanged(IDiagramItem item, string oldValue, string newValue, ActionType actionType) { }
		public void RaiseItemsChanged(IDiagramItem item, ItemsChangedAction action) { }
		public void RaiseDeletingItems(IEnumerable<IDiagramItem> items) { }
		public void RaiseCanvasBoundsChanged(Rect oldBounds, Rect newBounds) { }
		public void RaiseCustomCursor(Point diagramPoint, Action<HitInfoCallbacks> hitInfo, ref DiagramPlatformCursor cursor) { }
		public void RaiseCustomItemDrag(IDiagramItem sourceItem, Point startPosition, IDiagramItem[] items, object data, ref DragDropEffectsKind result) { }
		public void RaiseCustomItemDragAsync(IDiagramItem sourceItem, Point startPosition, IDiagramItem[] items, DragDropEffectsKind allowedEffects, LazyArg<object> data, Func<DragDropKeyState, bool, DragActionKind> queryContinueDrag, Func<DragDropEffectsKind, Either<bool, DiagramPlatformCursor>> giveFeedback, ref Task<DragDropEffectsKind> result) { }
		public void RaiseCustomItemDragResult(IDiagramItem[] items, bool canceled, DragDropEffectsKind effects) { }
		public void RaiseCustomItemQueryContinueDrag(IDiagramItem[] items, DragDropKeyState keyStates, bool escapePressed, ref DragActionKind action) { }
		public void RaiseCustomItemGiveFeedback(IDiagramItem[] items, DragDropEffectsKind effects, ref DragDropCursor cursor) { }
		public void RaiseCustomItemAdorners(IDiagramItem item, ref IEnumerable<IAdorner> adorners) { }
		public void RaiseCustomMouseMoveFeedback(Point? position) { }
		public void RaiseHasChangesChangedInternal() { }
		public void RaiseCustomGetCollapseButtonState(IDiagramItem item, ref CollapseButtonState? state) { }
		public void RaiseSubordinatesHiding(IDiagramItem item, IEnumerable<IDiagramItem> subordinates, ref bool cancel) { }
		public void RaiseSubordinatesHidden(IDiagramItem item, IEnumerable<IDiagramItem> subordinates) {
			foreach(IDiagramItem subordinate in subordinates)
				subordinate.IsVisible = false;
			Invalidate();
		}
		public void RaiseSubordinatesShowing(IDiagramItem item, IEnumerable<IDiagramItem> subordinates, ref bool cancel) { }
		public void RaiseSubordinatesShown(IDiagramItem item, IEnumerable<IDiagramItem> subordinates) {
			foreach(IDiagramItem subordinate in subordinates)
				subordinate.IsVisible = true;
			Invalidate();
		}
		public void RaiseCustomGetSerializableItemProperties(Type itemType, PropertyDescriptorCollection properties, SerializationKind kind) { }
		public void RaiseCustomGetEditableItemPropertiesCacheKey(IDiagramItem item, ref object key) { }
		public void RaiseCustomGetEditableItemProperties(IDiagramItem item, PropertyDescriptorCollection properties) { }
		public IDiagramEvents Events { get { return events; } }
		#endregion
		#region platform services
		public IDiagramCursors Cursors { get { return DiagramCursors.Instance; } }
		readonly SelectionModel<IDiagramItem> selectionModel;
		public SelectionModel<IDiagramItem> SelectionModel { get { return selectionModel; } }
		public bool IsTextEditMode { get; set; }
		public bool HasChanges { get; private set; }
		public object DocumentSource { get { return controller.DocumentSource; } }
		public string FileDialogFilter { get { return "Diagram files|*.xml|All files|*.*"; } }
		public string Title { get { return Text; } }
		public double ExportDPI { get; set; }
		public double ExportScale { get; set; }
		public ResizingMode ResizingMode { get; set; }
		public string GetFileName() {
			return DocumentSource as string ?? DiagramController.DefaultFileName;
		}
		public void ExportDiagram(Stream stream, DiagramExportFormat format, double dpi, double scale) {
			Rect bounds = controller.ActualPageBounds;
			using(var bitmap = new System.Drawing.Bitmap(Math.Max(1, (int)(bounds.Width * scale * dpi / 96)), Math.Max(1, (int)(bounds.Height * scale * dpi / 96)))) {
				using(var graphics = System.Drawing.Graphics.FromImage(bitmap)) {
					graphics.Clear(System.Drawing.Color.White);
					graphics.ScaleTransform((float)(scale * dpi / 96), (float)(scale * dpi / 96));
					DiagramPainter.Draw(graphics, this);
				}
				bitmap.Save(stream, DiagramExportFormatExtensions.GetImageFormat(format));
			}
		}
		public object ShowOpenFileDialog(string filter, string title, string initialDirectory) {
			using(var dialog = new WinForms.OpenFileDialog { Filter = filter, Title = title, InitialDirectory = initialDirectory })
				return dialog.ShowDialog(this) == WinForms.DialogResult.OK ? dialog.FileName : null;
		}
		public string ShowSaveFileDialog(string initialFileName, string filter, string title, string initialDirectory, int filterIndex) {
			using(var dialog = new WinForms.SaveFileDialog { FileName = initialFileName, Filter = filter, Title = title, InitialDirectory = initialDirectory, FilterIndex = Math.Max(1, filterIndex) })
				return dialog.ShowDialog(this) == WinForms.DialogResult.OK ? dialog.FileName : null;
		}
		public MessageBoxResultKind ShowMessage(string message, MessageBoxImageKind image, MessageBoxButtonKind buttons) {
			var result = WinForms.MessageBox.Show(this, message, Title, (WinForms.MessageBoxButtons)Enum.Parse(typeof(WinForms.MessageBoxButtons), buttons.ToString()));
			MessageBoxResultKind kind;
			return Enum.TryParse(result.ToString(), out kind) ? kind : MessageBoxResultKind.Cancel;
		}
		/// <summary>
		/// Nothing is shown and Cancel is returned without touching the model. The XtraDiagram
		/// control opens a page setup window here.
		/// </summary>
		public MessageBoxResultKind ShowPageSetupDialog(PageSetupViewModel model) { return MessageBoxResultKind.Cancel; }
		/// <summary>
		/// The empty body shows no menu, whereas the XtraDiagram control opens its context menu at
		/// the given placement.
		/// </summary>
		public void ShowPopupMenu(DiagramMenuPlacement placement) { }
		public void ShowEditor() {
			commands.Execute(DiagramCommandsBase.EditCommand);
		}
		public T InstantiateViewModel<T>() where T : class { return Activator.CreateInstance<T>(); }
		/// <summary>
		/// Loads the file; no path (a new document) leaves an empty diagram.
		/// </summary>
		public void LoadDocument(string path) {
			if(path == null) {
				LoadDocumentCore(() => { }, true, null, false);
				return;
			}
			using(Stream stream = File.OpenRead(path))
				LoadDocumentCore(stream);
		}
		public void LoadDocument(Stream stream) { LoadDocumentCore(stream); }
		/// <summary>
		/// Reads the items with the core's serializer, puts them in place of the current ones and reattaches the
		/// connectors to their items.
		/// </summary>
		public void LoadDocumentCore(Stream stream) {
			var container = new DiagramDeserializingItemsContainer(this, SerializationKind.SaveLoadDocument, null);
			new DiagramSerializerCore(this).DeserializeObjects(container, new[] { new XtraObjectInfo(DocumentObjectName, container) }, stream, null, null);
			LoadDocumentCore(() => {
				foreach(IDiagramItem item in container.Items)
					root.NestedItems.Add(item);
				container.RestoreRelations();
			}, true, () => {
				foreach(IDiagramConnector connector in this.Connectors())
					connector.UpdateRoute();
			}, false);
		}
		const string DocumentObjectName = "Diagram";
		/// <summary>
		/// Runs a load (the data binding's item generation) as a fresh document: no undo step, no changes.
		/// </summary>
		public void LoadDocumentCore(Action loadAction, bool clearExistingItems, Action afterLoadAction, bool isFitToPage) {
			if(clearExistingItems) {
				root.NestedItems.Clear();
				selectedItems.Clear();
			}
			loadAction();
			afterLoadAction?.Invoke();
			undoManager.Clear();
			HasChanges = false;
			Invalidate();
		}
		public void SaveDocument(string path) {
			using(Stream stream = File.Create(path))
				SaveDocument(stream);
		}
		/// <summary>
		/// Writes the diagram's items with the core's serializer.
		/// </summary>
		public void SaveDocument(Stream stream) {
			var container = new DiagramSerializingItemsContainer(this, SerializationKind.SaveLoadDocument, Items);
			new DiagramSerializerCore(this).SerializeObjects(container, new[] { new XtraObjectInfo(DocumentObjectName, container) }, stream, null, null);
			HasChanges = false;
		}
		public void CopyTo(IDiagramControl target, RootDeserializationContext context) {
			throw new NotSupportedException("The stand-in control copies no documents.");
		}
		public void UpdateLayout() {
			Invalidate();
		}
		public IAdorner CreateShadow() { return new DiagramAdorner(this); }
		public IAdornerFactory AdornerFactory() { return new DiagramAdornerFactory(this); }
		public DiagramCommandsBase Commands() { return commands; }
		public object CreateDataObject(IDiagramDragDropData data) { return new WinForms.DataObject(typeof(IDiagramDragDropData).FullName, data); }
		/// <summary>
		/// Starts a drag inside this control: until the button is released, mouse moves are drag-overs and the
		/// release is the drop (Escape cancels). The drag goes on after this returns, so no effect is known yet.
		/// </summary>
		public DragDropEffectsKind DoDragDrop(DragDropEffectsKind allowedEffects, object data, Func<DragDropKeyState, bool, DragActionKind> queryContinueDrag, Func<DragDropEffectsKind, Either<bool, DiagramPlatformCursor>> giveFeedback) {
			// In this stub, no system drag-and-drop is started, so data cannot leave or enter the
			// control this way. The drag is kept in the drag field and fed by later mouse events,
			// and None is returned at once. Windows Forms' Control.DoDragDrop blocks until the
			// drop and returns the resulting effect.
			drag = new DiagramMouseArgs(this, lastMouseLocation, WinForms.MouseButtons.None, 0) { Data = (WinForms.IDataObject)data, AllowedEffects = allowedEffects };
			controller.HandleDragOver(controller.FindInputElement(drag.Position), drag);
			return DragDropEffectsKind.None;
		}
		#endregion
		#region API (the core's diagram operations, as the control's own methods)
		public void ApplyTreeLayout(IEnumerable<IDiagramItem> items = null) {
			DiagramLayoutExtensionsCore.ApplyTreeLayout(this, items);
		}
		public void ApplyTipOverTreeLayout(IEnumerable<IDiagramItem> items = null) {
			DiagramLayoutExtensionsCore.ApplyTipOverTreeLayout(this, items);
		}
		public void ApplySugiyamaLayout(IEnumerable<IDiagramItem> items = null) {
			DiagramLayoutExtensionsCore.ApplySugiyamaLayout(this, items);
		}
		public void ApplyCircularLayout(IEnumerable<IDiagramItem> items = null) {
			DiagramLayoutExtensionsCore.ApplyCircularLayout(this, items);
		}
		#endregion
		#region input (the Windows Forms events handed on to the core's controller)
		readonly LayersHostController layersHostController = new LayersHostController();
		DiagramMouseArgs drag;
		System.Drawing.Point lastMouseLocation;
		DiagramMouseArgs CreateArgs(WinForms.MouseEventArgs e) {
			lastMouseLocation = e.Location;
			return new DiagramMouseArgs(this, e.Location, e.Button, e.Clicks);
		}
		// The dragged data and its effects travel on with each mouse event of an item drag.
		DiagramMouseArgs WithDragData(DiagramMouseArgs args) {
			args.Data = drag.Data;
			args.AllowedEffects = drag.AllowedEffects;
			return args;
		}
		protected override void OnMouseDown(WinForms.MouseEventArgs e) {
			base.OnMouseDown(e);
			Focus();
			DiagramMouseArgs args = CreateArgs(e);
			controller.HandleMouseDown(controller.FindInputElement(args.Position), args);
			Invalidate();
		}
		protected override void OnMouseMove(WinForms.MouseEventArgs e) {
			base.OnMouseMove(e);
			DiagramMouseArgs args = CreateArgs(e);
			if(drag != null)
				controller.HandleDragOver(controller.FindInputElement(args.Position), drag = WithDragData(args));
			else
				controller.HandleMouseMove(controller.FindInputElement(args.Position), args);
			Invalidate();
		}
		protected override void OnMouseUp(WinForms.MouseEventArgs e) {
			base.OnMouseUp(e);
			DiagramMouseArgs args = CreateArgs(e);
			if(drag != null) {
				WithDragData(args);
				drag = null;
				controller.HandleDrop(controller.FindInputElement(args.Position), args);
			} else
				controller.HandleMouseUp(controller.FindInputElement(args.Position), args);
			Invalidate();
		}
		protected override void OnMouseLeave(EventArgs e) {
			base.OnMouseLeave(e);
			if(drag == null)
				controller.HandleMouseLeave(new DiagramMouseArgs(this, PointToClient(MousePosition), WinForms.MouseButtons.None, 0));
		}
		protected override void OnKeyDown(WinForms.KeyEventArgs e) {
			base.OnKeyDown(e);
			var args = new DiagramMouseArgs(this, PointToClient(MousePosition), WinForms.MouseButtons.None, 0);
			if(e.KeyCode == WinForms.Keys.Escape) {
				drag = null;
				e.Handled = controller.HandleEscape(args);
			} else if(e.KeyCode == WinForms.Keys.ShiftKey || e.KeyCode == WinForms.Keys.ControlKey || e.KeyCode == WinForms.Keys.Menu)
				e.Handled = controller.HandleModifiersChanged(args);
			else if(e.KeyCode == WinForms.Keys.Tab && !controller.IsActiveInputState()) {
				this.MoveSelection(e.Shift ? LogicalDirectionKind.Backward : LogicalDirectionKind.Forward);
				e.Handled = true;
			}
			System.Windows.Input.Key key;
			// The Windows Forms and the core's key names agree for letters, digits, function and editing keys.
			if(!e.Handled && Enum.TryParse(e.KeyCode.ToString(), out key))
				e.Handled = controller.HandleKeyDown(key, DiagramMouseArgs.ToModifierKeys(e.Modifiers));
			Invalidate();
		}
		protected override bool IsInputKey(WinForms.Keys keyData) {
			return (keyData & WinForms.Keys.KeyCode) == WinForms.Keys.Tab || base.IsInputKey(keyData);
		}
		protected override void OnKeyUp(WinForms.KeyEventArgs e) {
			base.OnKeyUp(e);
			if(e.KeyCode == WinForms.Keys.ShiftKey || e.KeyCode == WinForms.Keys.ControlKey || e.KeyCode == WinForms.Keys.Menu)
				controller.HandleModifiersChanged(new DiagramMouseArgs(this, PointToClient(MousePosition), WinForms.MouseButtons.None, 0));
		}
		LayersHostController ILayersHost.Controller { get { return layersHostController; } }
		void ILayersHost.SetCursor(DiagramPlatformCursor cursor) {
			Cursor = cursor.Cursor as WinForms.Cursor ?? WinForms.Cursors.Default;
		}
		bool ILayersHost.FocusSurface() { return Focus(); }
		IMouseArgs ILayersHost.CreatePlatformMouseArgs() {
			return new DiagramMouseArgs(this, PointToClient(MousePosition), WinForms.MouseButtons.None, 0);
		}
		Size ILayersHost.ViewportSize { get { return new Size(ClientSize.Width / ZoomFactor, ClientSize.Height / ZoomFactor); } }
		protected override void OnSizeChanged(EventArgs e) {
			base.OnSizeChanged(e);
			layersHostController.ViewportSize = ((ILayersHost)this).ViewportSize;
		}
		void ILayersHost.InvalidateScrollInfo() { Invalidate(); }
		Point ILayersHost.DiagramAreaOffset { get { return new Point(); } }
		IEnumerable<ILayer> ILayersHost.Layers { get { return Enumerable.Empty<ILayer>(); } }
		#endregion
		/// <summary>
		/// The drawing applies zoom and then scroll offset, so the painter works in diagram units.
		/// Painting is limited to black outlines, routes and text, unlike the XtraDiagram control's
		/// themed shapes.
		/// </summary>
		protected override void OnPaint(WinForms.PaintEventArgs e) {
			base.OnPaint(e);
			e.Graphics.ScaleTransform((float)ZoomFactor, (float)ZoomFactor);
			e.Graphics.TranslateTransform(-(float)layersHostController.Offset.X, -(float)layersHostController.Offset.Y);
			DiagramPainter.Draw(e.Graphics, this);
		}
	}
	public class DiagramItemsEventArgs : EventArgs {
		public DiagramItemsEventArgs(IDiagramItem[] items) {
			Items = items;
		}
		public IDiagramItem[] Items { get; private set; }
	}
	/// <summary>
	/// The selected items' properties for the selection model: the primary item's, set in one undo step.
	/// </summary>
	sealed class SelectionPropertiesProvider : IPropertiesProvider {
		readonly DiagramControl diagram;
		public SelectionPropertiesProvider(DiagramControl diagram) {
			this.diagram = diagram;
		}
		public PropertyDescriptorCollection Properties {
			get { return diagram.PrimarySelection == null ? PropertyDescriptorCollection.Empty : TypeDescriptor.GetProperties(diagram.PrimarySelection); }
		}
		public IEnumerable<object> Values { get { return diagram.SelectedItems; } }
		public void ExecuteTransactionAction(Action<ITransaction> action) {
			diagram.UndoManagerCore().Execute(action);
		}
		public void UpdateProperties() { }
	}
	/// <summary>
	/// A mouse or drag event as the core reads it: the point in diagram units (the control's point unzoomed and
	/// scrolled), the modifier keys, the button and clicks; a drag also carries its data and effects.
	/// </summary>
	sealed class DiagramMouseArgs : IMouseButtonArgs, IDragArgs {
		readonly DiagramControl control;
		public DiagramMouseArgs(DiagramControl control, System.Drawing.Point point, WinForms.MouseButtons button, int clicks) {
			this.control = control;
			Point offset = ((ILayersHost)control).Controller.Offset;
			Position = new Point(point.X / control.ZoomFactor + offset.X, point.Y / control.ZoomFactor + offset.Y);
			Modifiers = ToModifierKeys(WinForms.Control.ModifierKeys);
			ChangedButton = button == WinForms.MouseButtons.Right ? MouseButtonKind.Right : button == WinForms.MouseButtons.Middle ? MouseButtonKind.Middle : MouseButtonKind.Left;
			ClickCount = clicks;
		}
		public static System.Windows.Input.ModifierKeys ToModifierKeys(WinForms.Keys keys) {
			return ((keys & WinForms.Keys.Shift) != 0 ? System.Windows.Input.ModifierKeys.Shift : 0) | ((keys & WinForms.Keys.Control) != 0 ? System.Windows.Input.ModifierKeys.Control : 0) | ((keys & WinForms.Keys.Alt) != 0 ? System.Windows.Input.ModifierKeys.Alt : 0);
		}
		public Point Position { get; private set; }
		public System.Windows.Input.ModifierKeys Modifiers { get; private set; }
		public int ClickCount { get; private set; }
		public MouseButtonKind ChangedButton { get; private set; }
		public void Capture() { control.Capture = true; }
		public void Release() { control.Capture = false; }
		public WinForms.IDataObject Data { get; set; }
		public DragDropEffectsKind AllowedEffects { get; set; }
		public DragDropEffectsKind Effects { get; set; }
		public T GetData<T>() {
			return Data == null ? default(T) : (T)Data.GetData(typeof(T).FullName);
		}
	}
	/// <summary>
	/// Draws the items: shapes and containers as their bounds (with their text), connectors as their routes.
	/// </summary>
	static class DiagramPainter {
		public static void Draw(System.Drawing.Graphics graphics, DiagramControl diagram) {
			using(var pen = new System.Drawing.Pen(System.Drawing.Color.Black))
			using(var selectedPen = new System.Drawing.Pen(System.Drawing.Color.RoyalBlue, 2)) {
				foreach(IDiagramItem item in diagram.Items.SelectMany(x => x.GetSelfAndChildren()).Where(x => x.IsVisible)) {
					var itemPen = item.IsSelected ? selectedPen : pen;
					var connector = item as IDiagramConnector;
					if(connector != null) {
						System.Drawing.PointF[] points = connector.RoutePoints().Select(p => new System.Drawing.PointF((float)p.X, (float)p.Y)).ToArray();
						if(points.Length > 1)
							graphics.DrawLines(itemPen, points);
						continue;
					}
					Rect bounds = item.ActualDiagramBounds();
					graphics.DrawRectangle(itemPen, (float)bounds.X, (float)bounds.Y, (float)bounds.Width, (float)bounds.Height);
					string text = item.GetTextPropertyValue();
					if(!string.IsNullOrEmpty(text))
						graphics.DrawString(text, WinForms.Control.DefaultFont, System.Drawing.Brushes.Black, new System.Drawing.RectangleF((float)bounds.X, (float)bounds.Y, (float)bounds.Width, (float)bounds.Height), new System.Drawing.StringFormat { Alignment = System.Drawing.StringAlignment.Center, LineAlignment = System.Drawing.StringAlignment.Center });
				}
				float grip = (float)(DiagramController.GripSize / diagram.ZoomFactor);
				foreach(KeyValuePair<ResizeMode, Point> pair in diagram.Controller.GetResizeGrips())
					graphics.FillRectangle(System.Drawing.Brushes.RoyalBlue, (float)pair.Value.X - grip, (float)pair.Value.Y - grip, 2 * grip, 2 * grip);
				selectedPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
				foreach(DiagramAdorner adorner in diagram.Adorners.Where(x => !x.Bounds.IsEmpty))
					graphics.DrawRectangle(selectedPen, (float)adorner.Bounds.X, (float)adorner.Bounds.Y, (float)adorner.Bounds.Width, (float)adorner.Bounds.Height);
			}
		}
	}
}
