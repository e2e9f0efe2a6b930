/*
 * Both entry points build a TreeState and hand the transaction an action and its inverse. Add
 * inserts the items. Remove records each item's current index, then removes the items and returns
 * that state for its inverse. An empty set never reaches the transaction.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Diagram.Core.InteractiveLayout;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// Undoable insertion and removal of items: undoing a removal puts each item back into its owner at its index.
	/// </summary>
	public static class AddRemoveDiagramItemActions {
		sealed class TreeState {
			public readonly ItemAddInfo[] Items;
			public TreeState(ItemAddInfo[] items) {
				Items = items;
			}
		}
		public static void AddItems(ITransaction transaction, IDiagramControl diagram, IEnumerable<ItemAddInfo> items) {
			ItemAddInfo[] infos = items.ToArray();
			if(infos.Length > 0)
				transaction.Execute(new TreeState(infos), Add, Remove);
		}
		public static void RemoveItems(ITransaction transaction, IDiagramControl diagram, IEnumerable<IDiagramItem> items) {
			// Items with no Owner are dropped here, since there is no collection to restore them
			// into.
			ItemAddInfo[] infos = items.Where(x => x.Owner != null).Select(x => new ItemAddInfo(x, x.Owner, x.GetIndexInOwnerCollection())).ToArray();
			if(infos.Length > 0)
				transaction.Execute(new TreeState(infos), Remove, Add);
		}
		static TreeState Add(TreeState state) {
			foreach(ItemAddInfo info in state.Items) {
				// A null index appends. Min clamps a stale index: index 5 in a list of 3 inserts
				// at 3.
				int index = info.Index ?? info.Owner.NestedItems.Count;
				info.Owner.NestedItems.Insert(System.Math.Min(index, info.Owner.NestedItems.Count), info.Item);
			}
			return state;
		}
		static TreeState Remove(TreeState state) {
			// Every index is read before any item is removed, so each is the item's position in
			// the full list.
			var removed = state.Items.Select(x => new ItemAddInfo(x.Item, x.Owner, x.Item.GetIndexInOwnerCollection())).ToArray();
			foreach(ItemAddInfo info in removed.Reverse())
				info.Owner.NestedItems.Remove(info.Item);
			return new TreeState(removed);
		}
	}
}
