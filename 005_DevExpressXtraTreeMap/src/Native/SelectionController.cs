/*
 * Keeps two views of the selection in step: a flat list of selected source objects (SelectedItems)
 * and a list of selected group paths (SelectedGroups). A click enters UpdateSelection, which
 * expands the clicked element into the source objects of its leaves. It then picks an action from
 * the mode, the modifier keys and whether all of those objects are already selected, and edits the
 * flat list. After a change, UpdateActualItemsSelection sets IsSelected on every leaf of
 * container.ActualItems, rebuilds SelectedGroups from groups that report IsSelected, and raises
 * the container's SelectionChanged. Edits made through SelectedGroups come back via
 * OnSelectedGroupChanged, which updates the flat list without rebuilding SelectedGroups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeMap.Drawing;
namespace DevExpress.XtraTreeMap.Native {
	public class SelectionController {
		enum SelectionAction {
			None,
			Clear,
			Add,
			Remove,
			ReplaceAll
		}
		ElementSelectionMode selectionMode;
		SelectedGroupCollection selectedGroups;
		SelectedItemsCollection selectedItems;
		ISupportSelectionContainer container;
		GroupInfoManager groupInfoManager;
		public ElementSelectionMode SelectionMode {
			get { return selectionMode; }
			set { selectionMode = value; }
		}
		public SelectedItemsCollection SelectedItems { get { return selectedItems; } }
		public SelectedGroupCollection SelectedGroups { get { return selectedGroups; } }
		public SelectionController(ISupportSelectionContainer container) {
			this.container = container;
			groupInfoManager = container.GroupInfoManager;
			selectedItems = new SelectedItemsCollection();
			// Any CollectionChanged raised by SelectedItems refreshes the leaf states and rebuilds
			// SelectedGroups.
			selectedItems.CollectionChanged += OnSelectedItemsChanged;
			selectedGroups = new SelectedGroupCollection(this);
		}
		void OnSelectedItemsChanged(object sender, CollectionChangedEventArgs<object> e) {
			UpdateActualItemsSelection(true);
		}
		/// <summary>
		/// Add and Remove touch only the children of the changed group, but Clear empties every
		/// selected item. Other actions are ignored.
		/// </summary>
		void SynchronizeSelectedItems(CollectionChangedEventArgs<IList<object>> e) {
			switch(e.Action) {
				case CollectionChangedAction.Remove:
					selectedItems.RemoveRangeInternal(groupInfoManager.GetGroupChildren(e.Element));
					break;
				case CollectionChangedAction.Add:
					selectedItems.AddRangeInternal(groupInfoManager.GetGroupChildren(e.Element));
					break;
				case CollectionChangedAction.Clear:
					selectedItems.ClearInternal();
					break;
			}
		}
		/// <summary>
		/// isItemSelected means every source object under the clicked element is selected. Shift is
		/// checked before Control in Extended mode. For example, clicking a group in Multiple mode
		/// whose three leaves have two selected gives Add, which selects the third. Clicking the
		/// group again gives Remove.
		/// </summary>
		SelectionAction CalculateSelectionAction(ElementSelectionMode selectionMode, Keys keyModifiers, bool isItemSelected, bool isGroupSelected) {
			switch(selectionMode) {
				case ElementSelectionMode.Single:
					return isGroupSelected ? SelectionAction.None : SelectionAction.ReplaceAll;
				case ElementSelectionMode.Multiple:
					return isItemSelected ? SelectionAction.Remove : SelectionAction.Add;
				case ElementSelectionMode.Extended:
					if((keyModifiers & Keys.Shift) == Keys.Shift) {
						return SelectionAction.Add;
					}
					else if((keyModifiers & Keys.Control) == Keys.Control) {
						return isItemSelected ? SelectionAction.Remove : SelectionAction.Add;
					}
					else {
						return SelectionAction.ReplaceAll;
					}
			}
			return SelectionAction.None;
		}
		List<object> FillSelectedTreeMapItems(IEnumerable<IInteractiveElement> children) {
			List<object> items = new List<object>();
			foreach(IInteractiveElement child in children) {
				items.AddRange(GetSelectedItems(child));
			}
			return items;
		}
		/// <summary>
		/// Leaves whose Source is null are skipped, and a null element gives an empty list.
		/// </summary>
		List<object> GetSelectedItems(IInteractiveElement item) {
			List<object> items = new List<object>();
			if(item != null) {
				if(item.IsGroup) {
					items.AddRange(FillSelectedTreeMapItems(item.Children));
				}
				else {
					object obj = item.Source;
					if(obj != null) {
						items.Add(item.Source);
					}
				}
			}
			return items;
		}
		/// <summary>
		/// An empty list counts as not selected, so clicking empty space never leads to Remove.
		/// </summary>
		bool IsAllItemsSelected(List<object> items) {
			if(items.Count > 0) {
				foreach(object item in items) {
					if(!selectedItems.Contains(item)) {
						return false;
					}
				}
				return true;
			}
			else {
				return false;
			}
		}
		/// <summary>
		/// The flag is false when the change came from SelectedGroups, so the groups the caller
		/// just edited are not overwritten.
		/// </summary>
		void UpdateActualItemsSelection(bool needUpdateSelectedGroups) {
			UpdateItemsSelection(container.ActualItems);
			if(needUpdateSelectedGroups) {
				// ClearInternal does not call back into OnSelectedGroupChanged, so rebuilding
				// causes no loop.
				selectedGroups.ClearInternal();
				foreach(IInteractiveElement groupItem in GetSelectedGroupItems(container.ActualItems)) {
					groupInfoManager.FillSelectedGroup(selectedGroups, groupItem);
				}
			}
			container.RaiseSelectionChanged();
		}
		List<IInteractiveElement> GetSelectedGroupItems(IEnumerable<IInteractiveElement> items) {
			List<IInteractiveElement> groupItems = new List<IInteractiveElement>();
			FillSelectedGroups(items, groupItems);
			return groupItems;
		}
		/// <summary>
		/// Descent stops at a selected group, so only the outermost selected groups are collected.
		/// </summary>
		void FillSelectedGroups(IEnumerable<IInteractiveElement> items, List<IInteractiveElement> target) {
			foreach(IInteractiveElement item in items) {
				if(item.IsGroup) {
					if(item.IsSelected) {
						target.Add(item);
					}
					else {
						FillSelectedGroups(item.Children, target);
					}
				}
			}
		}
		void UpdateItemsSelection(IEnumerable<IInteractiveElement> itemCollection) {
			if(itemCollection == null)
				return;
			foreach(IInteractiveElement item in itemCollection) {
				if(item.IsGroup) {
					UpdateItemsSelection(item.Children);
				}
				else {
					object itemSource = item.Source;
					// Selection is matched by source object, so every leaf that shares a selected
					// source is marked.
					item.IsSelected = itemSource != null && selectedItems.Contains(itemSource);
				}
			}
		}
		/// <summary>
		/// The comparison is order-sensitive and by reference: the same objects in a different
		/// order count as a change.
		/// </summary>
		bool IsSelectionChanged(IList<object> newSelectedItems) {
			if(selectedItems.Count != newSelectedItems.Count)
				return true;
			for(int i = 0; i < selectedItems.Count; i++) {
				if(selectedItems[i] != newSelectedItems[i])
					return true;
			}
			return false;
		}		
		public void OnSelectedGroupChanged(CollectionChangedEventArgs<IList<object>> e) {
			SynchronizeSelectedItems(e);
			UpdateActualItemsSelection(false);
		}
		public void UpdateSelection(IInteractiveElement selectedItem, Keys keyModifiers) {
			List<object> selectedSourceObjects = GetSelectedItems(selectedItem);
			bool isAllItemsSelected = IsAllItemsSelected(selectedSourceObjects);
			// Used only by Single mode, where clicking a group does nothing.
			bool isGroupItem = selectedItem != null && selectedItem.IsGroup;
			SelectionAction action = CalculateSelectionAction(SelectionMode, keyModifiers, isAllItemsSelected, isGroupItem);
			bool willProcessed = false;
			switch(action) {
				case SelectionAction.ReplaceAll:
					// An empty list here, from clicking empty space, clears a non-empty selection.
					if(IsSelectionChanged(selectedSourceObjects)) {
						selectedItems.ClearInternal();
						selectedItems.AddRangeInternal(selectedSourceObjects);
						willProcessed = true;
					}
					break;
				case SelectionAction.Add:
					foreach(object selectedObject in selectedSourceObjects) {
						if(!selectedItems.Contains(selectedObject)) {
							selectedItems.AddInternal(selectedObject);
							// Set only when at least one object is new, so re-adding already
							// selected items raises nothing.
							willProcessed = true;
						}
					}
					break;
				case SelectionAction.Remove:
					foreach(object selectedObject in selectedSourceObjects) {
						selectedItems.RemoveInternal(selectedObject);
					}
					// Remove is chosen only when the list is non-empty and fully selected, so
					// something is always removed.
					willProcessed = true;
					break;
				case SelectionAction.None:
					// No refresh and no SelectionChanged event.
					return;
			}
			if(willProcessed) {
				UpdateActualItemsSelection(true);
			}
		}
	}
}
