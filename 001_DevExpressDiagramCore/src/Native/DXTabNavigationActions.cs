/*
 * Tab-order keyboard navigation: moves selection to the next or previous tab stop from the primary
 * selection or the root, clears the selection when none is found, then scrolls the result into
 * view.
 */
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
namespace DevExpress.Diagram.Core.Native {
	public static class DXTabNavigationActions {
		public static void MoveSelection(this IDiagramControl diagram, LogicalDirectionKind direction, Func<IDiagramItem, LogicalDirectionKind, IDiagramItem> getNextItem = null) {
			// A caller-supplied getNextItem replaces the default tree walk.
			var item = (getNextItem ?? FindNextItem)(diagram.PrimarySelection ?? diagram.RootItem(), direction);
			if(item != null)
				diagram.SelectItem(item, ModifySelectionMode.ReplaceSelection);
			else
				diagram.ClearSelection();
			diagram.BringSelectionIntoView(BringIntoViewMode.AllowPartialVisibility);
		}
		static IDiagramItem FindNextItem(IDiagramItem item, LogicalDirectionKind direction) {
			var flatten = direction == LogicalDirectionKind.Forward 
				? (Func<IEnumerable<IDiagramItem>, Func<IDiagramItem, IList<IDiagramItem>>, Func<IList<IDiagramItem>, IDiagramItem, int>, IEnumerable<IDiagramItem>>)TreeExtensions.FlattenFromWithinForward
				: TreeExtensions.FlattenFromWithinBackward;
			// Walks the tab order outward from the item through its parents, skips the item
			// itself, then appends it last so that it remains selected when it is the only
			// eligible stop.
			return flatten(item.GetParentsIncludingSelf(), x => x.Controller.TabOrderProvider.GetChildren(), (list, x) => x.ParentItem().Controller.TabOrderProvider.IndexOf(x)).Skip(1).Concat(item.Yield()).Where(x => x.IsTabStop && x.Controller.ActualCanSelect).FirstOrDefault();
		}
	}
}
