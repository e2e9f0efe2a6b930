/*
 * Handles page setup and fits the page to the drawing. SetPageParameters shows a page setup view
 * model in a dialog and applies its changes on OK or cancels them otherwise. FitToDrawing builds
 * the bounding rectangle of all connectors and other items, widens it by FitToDrawingMargin and
 * shifts every item so that the rectangle's corner lands on the root item's position. It then sets
 * the page size to the rectangle's size, all in one transaction with live layout disabled and the
 * selection restored, and finally zooms to fit the page.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.InteractiveLayout;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
using Generation = DevExpress.Diagram.Core.Native.Generation;
namespace DevExpress.Diagram.Core.Native
{
    public static class DiagramControlPageSetupActions
    {
        internal static void SetPageParameters(this IDiagramControl diagram, PageSetupTabs tab)
        {
            var model = diagram.InstantiateViewModel<PageSetupViewModel>();
            model.Init(diagram, tab, null);
            var result = diagram.ShowPageSetupDialog(model);
            if (result == MessageBoxResultKind.OK)
                model.ApplyChanges();
            else
                model.CancelChanges();
        }
        [Generation.API]
        public static void FitToDrawing(this IDiagramControl diagram)
        {
            StopwatchHelper.Start();
            var items = diagram.Items();
            // An empty diagram returns before any transaction or zoom change.
            if (!items.Any()) return;
            var connectors = diagram.Connectors();
            var diagramItems = items.Where(item => !(item is IDiagramConnector));
            Rect connectorRects = connectors.Any() ? MathHelper.GetContainingRect(connectors.Select(c =>
                DiagramConnectorItemExtensions.GetOutlineDiagramBounds(c)))
                : Rect.Empty;
            Rect containerRects = diagramItems.Any() ? MathHelper.GetContainingRect(diagramItems.Select(item =>
                MathHelper.BoundedRect(item.RotatedDiagramBounds())))
                : Rect.Empty;
            var containingRect = new[] { containerRects, connectorRects };
            // Empty rectangles are dropped so that a diagram without connectors, or with only
            // connectors, is bounded by the other group alone.
            var newBounds = MathHelper.InflateRect(MathHelper.GetContainingRect(containingRect.Where(r => !r.IsEmpty)), diagram.FitToDrawingMargin);
            var oldRoot = diagram.RootItem();
            // The offset runs from the new bounds' location to the root position. For example,
            // bounds at (50,30) with the root at (0,0) shift all items by (-50,-30).
            var itemOffsetData = new OffSetData(newBounds.Location, oldRoot.Position);
            SelectionActions.ExecuteWithDisabledLiveLayoutAndBeginEndUpdateAndSelectionRestore(diagram, transaction => {
                var itemMoveInfos = diagram.GetMoveItemsInfo(diagram.Items(), itemOffsetData, item => item.ParentItem());
                MoveHelper.DoMoveItems(diagram, transaction, itemMoveInfos);
                transaction.SetItemProperty(diagram.RootItem(), newBounds.Size, DiagramProperties.PageSizeProperty);
            });
            ZoomActions.FitToPage(diagram);
            StopwatchHelper.Stop("FitToDrawing");
        }
        [Generation.API]
        public static void FitToItems(this IDiagramControl diagram, IEnumerable<IDiagramItem> items)
        {
            diagram.Controller.FitToItems(items);
        }
    }
}
