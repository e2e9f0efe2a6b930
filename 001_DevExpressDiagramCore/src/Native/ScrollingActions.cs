/*
 * Scrolling API: brings the selection or given items into view, scrolls a diagram point to an
 * aligned spot in the visible area, and aligns the page or canvas. Scrolling goes through the
 * layers host's controller.
 */
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.Native.Generation;
using DevExpress.Utils;
using DevExpress.Internal;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Diagram.Core.Maps;
using TreeExtensions=DevExpress.Internal.TreeExtensions;
namespace DevExpress.Diagram.Core.Native {
	public static class ScrollingActions {
		[API]
		public static void BringSelectionIntoView(this IDiagramControl diagram, BringIntoViewMode viewMode = BringIntoViewMode.ShowAll) {
			BringItemsIntoView(diagram, diagram.SelectedItems, viewMode);
		}
		[API]
		public static void BringItemsIntoView(this IDiagramControl diagram, IEnumerable<IDiagramItem> items, BringIntoViewMode viewMode = BringIntoViewMode.ShowAll) {
			// An empty set does nothing; otherwise the view targets the rectangle enclosing all
			// rotated item bounds.
			if(items.Any())
				diagram.Controller.BringRectIntoView(MathHelper.GetContainingRect(items.Select(x => x.RotatedDiagramBounds())), viewMode);
		}
		[API]
		public static void ScrollToPoint(this IDiagramControl diagram, Point diagramPoint, HorizontalAlignmentKind? horizontalAlignment = HorizontalAlignmentKind.Center, VerticalAlignmentKind? verticalAlignment = VerticalAlignmentKind.Center) {
			// The second point is where in the visible area the diagram point should land,
			// centered by default.
			diagram.Controller.LayersHost.Do(host => host.Controller.ScrollToPoint(diagramPoint, MathHelper.GetAlignmentPoint(host.Controller.VisibleArea, horizontalAlignment, verticalAlignment)));
		}
		[API(Browsable = false)]
		public static void AlignPage(this IDiagramControl diagram, HorizontalAlignmentKind? horizontalAlignment = null, VerticalAlignmentKind? verticalAlignment = null) {
			AlignCanvas(diagram, horizontalAlignment, verticalAlignment);
		}
		[API]
		public static void AlignCanvas(this IDiagramControl diagram, HorizontalAlignmentKind? horizontalAlignment = null, VerticalAlignmentKind? verticalAlignment = null) {
			// Page bounds are grown by ScrollMargin, and that rectangle's alignment point is
			// scrolled to the same alignment in the viewport, so left and top alignment put the
			// margin-padded page's corner at the viewport's corner.
			ScrollToPoint(diagram, MathHelper.GetAlignmentPoint(MathHelper.InflateRect(diagram.Controller.ActualPageBounds, diagram.ScrollMargin), horizontalAlignment, verticalAlignment), horizontalAlignment, verticalAlignment);
		}
		/// <summary>
		/// Passes both points straight to the host, with an explicit second point instead of one
		/// derived from alignment.
		/// </summary>
		internal static void ScrollToPoint(this IDiagramControl diagram, Point newPoint, Point oldPoint) {
			diagram.Controller.LayersHost.Do(host => host.Controller.ScrollToPoint(newPoint, oldPoint));
		}
	}
}
