/*
 * Moves items by building a DesiredDiagram of the planned positions, measuring it until stable,
 * and only then writing to the transaction. New items raise an adding event first and are dropped
 * if cancelled. Tree changes and a combined root layout adjustment are then computed; if neither
 * changes anything it returns false and the transaction is left untouched. Otherwise removals,
 * owner changes, additions and bounds are applied in that order, then connectors attached to
 * changed items are rerouted.
 */
using System;
using System.Collections.Generic;
using DevExpress.Diagram.Core.Native;
using System.Linq;
using System.Windows;
using DevExpress.Utils;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.InteractiveLayout {
	static class MoveHelper {
		public static bool DoMoveItems(this IDiagramControl diagram, ITransaction transaction, ItemMoveInfo[] moveInfos, bool cutOutOfBounds = false, bool allowRoute = true) {
			// Only valid when live layout is off; otherwise it throws rather than measuring.
			if(diagram.Controller.IsLiveLayoutEnabled)
				throw new InvalidOperationException("MoveHelper.DoMoveItems");
			var desiredDiagram = new DesiredDiagram(diagram);
			moveInfos
				.Select(moveInfo => !moveInfo.NewItem ? moveInfo :
					(diagram.RaiseAddingNewItem(moveInfo.Item.Do(i => i.SetBounds(moveInfo.Owner.GetItemRelativeRect(moveInfo.DiagramBounds.Value.Rect))), moveInfo.Owner) == CancelEventResult.Cancel ? null : moveInfo.UpdateBounds()))
				.Where(x => x != null)
				.ForEach(x => desiredDiagram.MoveItem(x));
			// Measuring repeats in rounds because measuring one item can invalidate others; items
			// being deleted get OnDeleting instead of Measure.
			while(!desiredDiagram.MeasureCompleted) {
				desiredDiagram.StartMeasureRound();
				desiredDiagram.ApplyInvalidationsAndTraverseAffectedItems(x => x.Controller.OnDeleting(desiredDiagram), (x, bounds, actualPadding) => x.Controller.Layout.Measure(cutOutOfBounds, bounds, actualPadding, desiredDiagram));
			}
			IEnumerable<IDiagramItem> removingItems;
			IEnumerable<ItemAddInfo> changingOwnerItems, addingItems;
			desiredDiagram.GetDiagramTreeChanges(out removingItems, out changingOwnerItems, out addingItems);
			var hasChangingTree = removingItems.Any() || changingOwnerItems.Any() || addingItems.Any();
			var desiredBoundsInfo = diagram.RootItem().DesiredBoundsInfo(desiredDiagram);
			if(!hasChangingTree && desiredBoundsInfo == null)
				return false;
			// Reaching here means the tree changed, and that case requires root bounds.
			DebugAssertHelper.MustBeTrue(desiredBoundsInfo != null);
			IAdjustment adjustment = new CombinedAdjustment(new[] {
				diagram.RootItem().Controller.CreateLayoutAdjustment(desiredBoundsInfo.DiagramBounds, null, desiredDiagram),
				diagram.RootItem().Controller.Layout.ArrangeChildren(new ItemAdjustmentInfo(desiredBoundsInfo, null, false), desiredDiagram) });
			if(!hasChangingTree && !adjustment.HasChanges) return false;
			AddRemoveDiagramItemActions.RemoveItems(transaction, diagram, removingItems);
			foreach(ItemAddInfo changingOwnerItem in changingOwnerItems)
				ChangeItemOwnerAction.ChangeItemOwner(transaction, changingOwnerItem.Owner, changingOwnerItem.Item, changingOwnerItem.Index);
			AddRemoveDiagramItemActions.AddItems(transaction, diagram, addingItems);
			// Captured before Apply; connectors are excluded, and allowRoute false leaves the list
			// empty so nothing is rerouted.
			var changedItems = allowRoute ? adjustment.Items.Where(x => !(x is IDiagramConnector)).ToArray() : EmptyArray<IDiagramItem>.Instance;
			adjustment.Apply(transaction);
			diagram.Controller.Connectors.UpdateRouteForItems(changedItems, transaction);
			return true;
		}
	}
}
