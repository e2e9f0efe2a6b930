/*
 * Moves a diagram item to another owner as an undoable transaction step. The state holds finders
 * rather than items, so each run resolves the item and the owner anew. SwapOwners moves the item
 * and returns a state that points back at its former parent and index, so applying the same
 * function again undoes the move.
 */
using System;
using DevExpress.Utils;
using JetBrains.Annotations;

namespace DevExpress.Diagram.Core.Native {
    public static class ChangeItemOwnerAction {
        public static void ChangeItemOwner(this ITransaction transaction, IDiagramItem newOwner, IDiagramItem item, int? index = null) {
            // Without an index the item is appended: an owner with 3 nested items gives index 3.
            transaction.Execute(new ChangeOwnerState(item, newOwner, index ?? newOwner.NestedItems.Count), SwapOwners, SwapOwners);
        }
        static ChangeOwnerState SwapOwners(ChangeOwnerState state) {
            var item = state.ItemFinder.FindItem();
            var parent = item.ParentItem();
            var newOwner = state.NewOwnerFinder.FindItem();
            var index = SwapOwnersCore(newOwner, item, state.Index);
            return new ChangeOwnerState(item, parent, index);
        }
        static int SwapOwnersCore(IDiagramItem newOwner, IDiagramItem item, int index) {
            // When OwnerCollection() already is newOwner, nothing moves and -1 comes back as the
            // index.
            if(item.OwnerCollection() != newOwner) {
                var currentIndex = item.GetIndexInOwnerCollection();
                item.Controller.MoveToOwner(newOwner, index);
                return currentIndex;
            }
            return -1;
        }
        class ChangeOwnerState {
            internal readonly IItemFinder<IDiagramItem> ItemFinder;
            internal readonly IItemFinder<IDiagramItem> NewOwnerFinder;
            internal readonly int Index;
            public ChangeOwnerState(IDiagramItem item, IDiagramItem newOwner, int index) {
                ItemFinder = item.GetFinder();
                NewOwnerFinder = newOwner.GetFinder();
                Index = index;
            }
        }
    }
}
