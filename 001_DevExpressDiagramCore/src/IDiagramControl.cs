using System;
using System.Collections.Generic;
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
		IEnumerable<IDiagramItem> SelectedItems { get; }
		void SelectItems(IEnumerable<IDiagramItem> items, ModifySelectionMode modifySelectionMode = ModifySelectionMode.ReplaceSelection);
		IDiagramShape CreateShape();
		IDiagramConnector CreateConnector();
		IDiagramContainer CreateContainer();
		IDiagramImage CreateImage();
		Type GetShapeType();
		Type GetConnectorType();
		Type GetContainerType();
		Type GetImageType();
		IDiagramControl CreateDiagram();
		IAdorner CreateSnapLineAdorner();
		DiagramStencilCollection Stencils { get; set; }
		#endregion
		#region page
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
		LineJumpDescription LineJumpStyle { get; set; }
		LineJumpPlacement LineJumpPlacement { get; set; }
		Size LineJumpSize { get; set; }
		#endregion
		#region layout settings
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
		void RaiseItemCreating(Type itemType, ItemUsage itemUsage, ref IDiagramItem item);
		void RaiseItemInitializing(IDiagramItem item, ItemUsage itemUsage);
		CancelEventResult RaiseAddingNewItem(IDiagramItem item, IDiagramItem owner);
		void RaiseRelayoutItemsCompleted(IEnumerable<IDiagramItem> items, DiagramLayoutKind? layoutKind);
		void RaiseContainerShowHeaderChanged(IDiagramContainer container);
		#endregion
	}
}
