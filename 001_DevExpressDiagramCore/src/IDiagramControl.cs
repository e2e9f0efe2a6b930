/*
 * Declares the contract between the diagram core and a platform control. The control supplies the
 * controller, root item, undo manager, item factories and selection, and it stores the page and
 * automatic-layout settings. It also raises the diagram's events on the core's behalf and provides
 * dialogs, document loading and saving, export and drag-and-drop. Several raise methods take ref
 * arguments whose values after the call carry what the implementation or its handlers chose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using System.Drawing.Printing;
using System.Windows;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The diagram as the platform control implements it: its root item, selection, page, the settings of the
	/// automatic layouts, item factories, undo stack, and the events the core raises through it.
	/// </summary>
	public interface IDiagramControl {
		DiagramController Controller { get; }
		IDiagramRoot RootItem();
		UndoManager UndoManagerCore();
		#region items and selection
		IDiagramItem PrimarySelection { get; }
		IList<IDiagramItem> SelectedItems { get; }
		/// <summary>
		/// By default the given items replace the current selection. Other ModifySelectionMode
		/// values are passed on to the implementation.
		/// </summary>
		void SelectItems(IEnumerable<IDiagramItem> items, ModifySelectionMode modifySelectionMode = ModifySelectionMode.ReplaceSelection);
		/// <summary>
		/// One factory and one Get...Type member exist for each item kind: shape, connector,
		/// container and image.
		/// </summary>
		IDiagramShape CreateShape();
		IDiagramConnector CreateConnector();
		IDiagramContainer CreateContainer();
		IDiagramImage CreateImage();
		Type GetShapeType();
		Type GetConnectorType();
		Type GetContainerType();
		Type GetImageType();
		/// <summary>
		/// Returns another IDiagramControl, the kind of object CopyTo accepts as its target.
		/// </summary>
		IDiagramControl CreateDiagram();
		IAdorner CreateSnapLineAdorner();
		DiagramStencilCollection Stencils { get; set; }
		#endregion
		#region page
		/// <summary>
		/// PaperKind and Landscape are separate settable members beside PageSize. The interface
		/// does not tie them together, so an implementation decides whether setting one updates the
		/// others.
		/// </summary>
		Size PageSize { get; set; }
		ThicknessInfo PageMargin { get; set; }
		ThicknessInfo ScrollMargin { get; set; }
		ThicknessInfo FitToDrawingMargin { get; set; }
		PaperKind PaperKind { get; set; }
		bool Landscape { get; set; }
		MeasureUnit MeasureUnit { get; set; }
		CanvasSizeMode CanvasSizeMode { get; set; }
		double ZoomFactor { get; set; }
		DiagramTheme Theme { get; set; }
		/// <summary>
		/// Line jump style, placement and size are three independent settings for how connectors
		/// are drawn where they cross.
		/// </summary>
		LineJumpDescription LineJumpStyle { get; set; }
		LineJumpPlacement LineJumpPlacement { get; set; }
		Size LineJumpSize { get; set; }
		#endregion
		#region layout settings
		/// <summary>
		/// Each layout kind has its own group of members (tree, tip-over tree, Sugiyama, circular),
		/// and no setting is shared between groups.
		/// </summary>
		double TreeLayoutHorizontalSpacing { get; set; }
		double TreeLayoutVerticalSpacing { get; set; }
		LayoutDirection TreeLayoutDirection { get; set; }
		bool TreeLayoutIsCompact { get; set; }
		Alignment TreeLayoutAlignment { get; set; }
		Alignment TreeLayoutBreadthAlignment { get; set; }
		Alignment TreeLayoutDepthAlignment { get; set; }
		SplitToConnectedComponentsMode TreeLayoutSplitMode { get; set; }
		TreeConnectorsRouting TreeLayoutConnectorsRouting { get; set; }
		TipOverDirection TipOverTreeLayoutDirection { get; set; }
		TipOverOffsetMode TipOverTreeLayoutOffsetMode { get; set; }
		double TipOverTreeLayoutOffset { get; set; }
		double TipOverTreeLayoutVerticalSpacing { get; set; }
		Alignment TipOverTreeLayoutHorizontalAlignment { get; set; }
		Alignment TipOverTreeLayoutVerticalAlignment { get; set; }
		SplitToConnectedComponentsMode TipOverTreeLayoutSplitMode { get; set; }
		TreeConnectorsRouting TipOverTreeLayoutConnectorsRouting { get; set; }
		double SugiyamaLayoutColumnSpacing { get; set; }
		double SugiyamaLayoutLayerSpacing { get; set; }
		LayoutDirection SugiyamaLayoutDirection { get; set; }
		Alignment SugiyamaLayoutColumnsAlignment { get; set; }
		Alignment SugiyamaLayoutLayersAlignment { get; set; }
		SugiyamaLayoutConnectorsRouting SugiyamaLayoutConnectorsRouting { get; set; }
		double CircularLayoutNodesSpacing { get; set; }
		double CircularLayoutStartAngle { get; set; }
		CircularLayoutOrder CircularLayoutOrder { get; set; }
		#endregion
		#region events
		/// <summary>
		/// The item is passed by ref. Whatever it holds after the call is what the implementation
		/// hands back, and it may still be null.
		/// </summary>
		void RaiseItemCreating(Type itemType, ItemUsage itemUsage, ref IDiagramItem item);
		void RaiseItemInitializing(IDiagramItem item, ItemUsage itemUsage);
		/// <summary>
		/// The result tells the caller whether a handler cancelled adding the item to its owner.
		/// </summary>
		CancelEventResult RaiseAddingNewItem(IDiagramItem item, IDiagramItem owner);
		void RaiseRelayoutItemsCompleted(IEnumerable<IDiagramItem> items, DiagramLayoutKind? layoutKind);
		void RaiseContainerShowHeaderChanged(IDiagramContainer container);
		void RaiseSelectionChanged();
		/// <summary>
		/// Message, action and image are ref, so a handler can change the text, the follow-up
		/// action and the icon that the caller reads back.
		/// </summary>
		void RaiseExceptionMessage(ExceptionMessageOrigin origin, Exception exception, ref string message, ref ExceptionMessageAction action, ref MessageBoxImageKind image);
		/// <summary>
		/// Filter, title, directory and source are passed by ref, so handlers can change what the
		/// dialog shows or supply a source themselves. The save variant also exposes the file name
		/// and filter index.
		/// </summary>
		CancelEventResult RaiseShowingOpenDialog(ref string filter, ref string title, ref string initialDirectory, ref object source);
		CancelEventResult RaiseShowingOpenImageDialog(ref string filter, ref string title, ref string initialDirectory, ref object source);
		CancelEventResult RaiseShowingSaveDialog(ref string filter, ref string title, ref string initialDirectory, ref string initialFileName, ref object source, ref int filterIndex);
		/// <summary>
		/// HandledEventResult reports whether a handler took over saving or loading.
		/// </summary>
		HandledEventResult RaiseCustomSaveDocument(object documentSource);
		HandledEventResult RaiseCustomLoadDocument(object documentSource);
		/// <summary>
		/// The root transaction is passed through to handlers along with the image, its source and
		/// a ref stream.
		/// </summary>
		CancelEventResult RaiseCustomLoadImage(IDiagramImage image, object imageSource, ref object stream, Utils.ITransactionBase rootTransaction);
		void RaiseDocumentLoaded(object documentSource);
		CancelEventResult RaiseShowingEditor(IDiagramItem item);
		void RaiseClosedEditor(IDiagramItem item, bool valueChanged, string oldValue, ref string newValue);
		void RaiseItemContentChanged(IDiagramItem item, string oldValue, string newValue, ActionType actionType);
		void RaiseItemsChanged(IDiagramItem item, ItemsChangedAction action);
		void RaiseDeletingItems(IEnumerable<IDiagramItem> items);
		void RaiseCanvasBoundsChanged(Rect oldBounds, Rect newBounds);
		void RaiseCustomCursor(Point diagramPoint, Action<HitInfoCallbacks> hitInfo, ref DiagramPlatformCursor cursor);
		void RaiseCustomItemDrag(IDiagramItem sourceItem, Point startPosition, IDiagramItem[] items, object data, ref DragDropEffectsKind result);
		/// <summary>
		/// Asynchronous counterpart of RaiseCustomItemDrag. The payload arrives as a LazyArg,
		/// queryContinueDrag decides at each step whether to go on, giveFeedback returns either a
		/// bool or a platform cursor, and the resulting task comes back by ref.
		/// </summary>
		void RaiseCustomItemDragAsync(IDiagramItem sourceItem, Point startPosition, IDiagramItem[] items, DragDropEffectsKind allowedEffects, LazyArg<object> data, Func<DragDropKeyState, bool, DragActionKind> queryContinueDrag, Func<DragDropEffectsKind, Either<bool, DiagramPlatformCursor>> giveFeedback, ref Task<DragDropEffectsKind> result);
		void RaiseCustomItemDragResult(IDiagramItem[] items, bool canceled, DragDropEffectsKind effects);
		void RaiseCustomItemQueryContinueDrag(IDiagramItem[] items, DragDropKeyState keyStates, bool escapePressed, ref DragActionKind action);
		void RaiseCustomItemGiveFeedback(IDiagramItem[] items, DragDropEffectsKind effects, ref DragDropCursor cursor);
		void RaiseCustomItemAdorners(IDiagramItem item, ref IEnumerable<IAdorner> adorners);
		void RaiseCustomMouseMoveFeedback(Point? position);
		void RaiseHasChangesChangedInternal();
		void RaiseCustomGetCollapseButtonState(IDiagramItem item, ref CollapseButtonState? state);
		/// <summary>
		/// Hiding and showing each come as a cancelable pre-event with a ref cancel flag and a
		/// post-event with the same subordinates.
		/// </summary>
		void RaiseSubordinatesHiding(IDiagramItem item, IEnumerable<IDiagramItem> subordinates, ref bool cancel);
		void RaiseSubordinatesHidden(IDiagramItem item, IEnumerable<IDiagramItem> subordinates);
		void RaiseSubordinatesShowing(IDiagramItem item, IEnumerable<IDiagramItem> subordinates, ref bool cancel);
		void RaiseSubordinatesShown(IDiagramItem item, IEnumerable<IDiagramItem> subordinates);
		/// <summary>
		/// The collection is not passed by ref, so a handler works with the collection it is given
		/// and cannot substitute another.
		/// </summary>
		void RaiseCustomGetSerializableItemProperties(Type itemType, PropertyDescriptorCollection properties, SerializationKind kind);
		/// <summary>
		/// The cache key is ref, so a handler can choose the key for this item's editable
		/// properties.
		/// </summary>
		void RaiseCustomGetEditableItemPropertiesCacheKey(IDiagramItem item, ref object key);
		void RaiseCustomGetEditableItemProperties(IDiagramItem item, PropertyDescriptorCollection properties);
		IDiagramEvents Events { get; }
		#endregion
		#region platform services
		IDiagramCursors Cursors { get; }
		SelectionModel<IDiagramItem> SelectionModel { get; }
		bool IsTextEditMode { get; set; }
		bool HasChanges { get; }
		object DocumentSource { get; }
		string FileDialogFilter { get; }
		string Title { get; }
		double ExportDPI { get; }
		double ExportScale { get; }
		string GetFileName();
		ResizingMode ResizingMode { get; }
		/// <summary>
		/// dpi and scale are passed explicitly. ExportDPI and ExportScale are separate values that
		/// a caller may pass in.
		/// </summary>
		void ExportDiagram(Stream stream, DiagramExportFormat format, double dpi, double scale);
		/// <summary>
		/// Returns object rather than a path, so the chosen source may be of any kind.
		/// ShowSaveFileDialog returns a string instead.
		/// </summary>
		object ShowOpenFileDialog(string filter, string title, string initialDirectory);
		string ShowSaveFileDialog(string initialFileName, string filter, string title, string initialDirectory, int filterIndex);
		MessageBoxResultKind ShowMessage(string message, MessageBoxImageKind image, MessageBoxButtonKind buttons);
		MessageBoxResultKind ShowPageSetupDialog(PageSetupViewModel model);
		void ShowPopupMenu(DiagramMenuPlacement placement);
		void ShowEditor();
		T InstantiateViewModel<T>() where T : class;
		void LoadDocument(string path);
		void LoadDocument(Stream stream);
		void LoadDocumentCore(Stream stream);
		/// <summary>
		/// Takes the load step, whether existing items are cleared first, an action to run
		/// afterwards and whether to fit the page.
		/// </summary>
		void LoadDocumentCore(Action loadAction, bool clearExistingItems, Action afterLoadAction, bool isFitToPage);
		void SaveDocument(string path);
		void SaveDocument(Stream stream);
		void CopyTo(IDiagramControl target, Native.Serialization.RootDeserializationContext context);
		void UpdateLayout();
		IAdorner CreateShadow();
		IAdornerFactory AdornerFactory();
		DiagramCommandsBase Commands();
		object CreateDataObject(IDiagramDragDropData data);
		/// <summary>
		/// Returns the effect the drop produced. Its two callbacks have the same shapes as those of
		/// RaiseCustomItemDragAsync.
		/// </summary>
		DragDropEffectsKind DoDragDrop(DragDropEffectsKind allowedEffects, object data, Func<DragDropKeyState, bool, DragActionKind> queryContinueDrag, Func<DragDropEffectsKind, Either<bool, DiagramPlatformCursor>> giveFeedback);
		#endregion
	}
}
