/*
 * Keeps a pending "desired" diagram tree that interactive layout changes over repeated measure
 * rounds without touching the real item tree. MoveItem and Invalidate record a change, then walk
 * up the desired parent chain. At each step the parent's InvalidatedDiagramItem records whether
 * the child was added, removed, deleted or changed, and a connector's end items record an attach
 * or detach. ApplyInvalidationsAndTraverseAffectedItems then walks down from the root into added
 * and changed children. It folds those records into each DesiredDiagramItem, reports deletions and
 * affected items to callbacks, and logs tree changes for GetDiagramTreeChanges to summarize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.InteractiveLayout {
	/// <summary>
	/// Overlay for one item: each desired property returns what layout assigned, or falls back to
	/// the item's actual state while unassigned.
	/// </summary>
	class DesiredDiagramItem {
		readonly DesiredDiagram diagram;
		public readonly IDiagramItem Item;
		/// <summary>
		/// A separate flag is needed because null is a meaningful desired parent (a deleted item),
		/// so "set to null" must differ from "never set".
		/// </summary>
		bool desiredOwnerIsSet;
		IDiagramItem desiredOwner;
		IEnumerable<IDiagramConnector> desiredAttachedConnectors;
		IList<IDiagramItem> desiredNestedItems;
		ItemBoundsInfo desiredBoundsInfo;
		Sides invalidatedSides;
		Sides? essentialSides;

		public DesiredDiagramItem(IDiagramItem item, DesiredDiagram diagram) {
			this.Item = item;
			this.diagram = diagram;
		}
		public IDiagramItem DesiredParentItem {
			get {
				return desiredOwnerIsSet ? desiredOwner : Item.ParentItem();
			}
			set {
				desiredOwnerIsSet = true;
				desiredOwner = value;
			}
		}
		public IEnumerable<IDiagramConnector> DesiredAttachedConnectors {
			get { return desiredAttachedConnectors ?? diagram.diagram.Controller.Connectors.GetAttachedConnectors(Item); }
			set { desiredAttachedConnectors = value; }
		}
		public IList<IDiagramItem> DesiredNestedItems {
			get { return desiredNestedItems ?? Item.NestedItems; }
			set { desiredNestedItems = value; }
		}
		public ItemBoundsInfo DesiredBoundsInfo {
			get { return desiredBoundsInfo; }
			set {
				// Before the first assignment the comparison baseline is the item's rotated
				// diagram bounds. Sides that moved by more than 1e-10 become invalidated, and
				// newBounds may be adjusted through the ref parameter before it is stored.
				var oldBounds = desiredBoundsInfo.Return(x => x.DiagramBounds, () => Item.RotatedDiagramBounds());
				var newBounds = value.DiagramBounds;
				this.invalidatedSides = MathHelper.RemoveBiasAndGetChangedSides(ref newBounds, oldBounds, 1e-10);
				// Reading EssentialSides here computes and caches the geometric value on first
				// use, so essential sides only grow as bounds keep changing.
				this.essentialSides = this.invalidatedSides | this.EssentialSides;
				this.desiredBoundsInfo = new ItemBoundsInfo(value.StickyOrientations, value.Item, newBounds);
			}
		}
		public IActualPaddingInfo DesiredActualPaddingInfo { get; set; }
		public IMeasureInfo DesiredMeasureInfo { get; set; }
		public Sides InvalidatedSides {
			get { return invalidatedSides; }
		}
		public Sides EssentialSides {
			get {
				return (essentialSides ?? (essentialSides = GetEssentialSides())).Value;
			}
		}
		/// <summary>
		/// Returns All when the item has no desired parent or its desired parent differs from its
		/// actual one. Otherwise a side is essential when the item's bounding box of rotated bounds
		/// does not cross the parent's client area on that side, within 1e-10. Example: client
		/// 100x50, box Left -5, Top 0, Right 40, Bottom 60 gives Top and Right.
		/// </summary>
		Sides GetEssentialSides() {
			IDiagramItem item = Item.DesiredParentItem(diagram);
			if(item == null || Item.ParentItem() != item) return Sides.All;
			Size parentClientSize = item.ClientBounds().Size;
			Rect itemDiagramBounds = MathHelper.BoundedRect(Item.RotatedBounds());
			Sides essentialSides = Sides.None;
			if(!MathHelper.IsLessThan(itemDiagramBounds.Left, 0, 1e-10))
				essentialSides |= Sides.Left;
			if(!MathHelper.IsLessThan(itemDiagramBounds.Top, 0, 1e-10))
				essentialSides |= Sides.Top;
			if(!MathHelper.IsGreaterThan(itemDiagramBounds.Right, parentClientSize.Width, 1e-10))
				essentialSides |= Sides.Right;
			if(!MathHelper.IsGreaterThan(itemDiagramBounds.Bottom, parentClientSize.Height, 1e-10))
				essentialSides |= Sides.Bottom;
			return essentialSides;
		}
	}
	sealed class DesiredDiagram : IDesiredDiagram, IMeasuredDiagram {
		/// <summary>
		/// Wrappers are created on first access and kept, so desired state survives across measure
		/// rounds.
		/// </summary>
		readonly Dictionary<IDiagramItem, InvalidatedDiagramItem> desiredItems = new Dictionary<IDiagramItem, InvalidatedDiagramItem>();
		readonly List<ItemAddInfo> diagramTreeChanges = new List<ItemAddInfo>();
		public readonly IDiagramControl diagram;
		int roundCounter;
		/// <summary>
		/// Reset to true by StartMeasureRound and cleared only when an upward invalidation walk
		/// reaches an item with no parent on either side.
		/// </summary>
		bool measureCompleted = true;

		public DesiredDiagram(IDiagramControl diagram) {
			this.diagram = diagram;
		}

		InvalidatedDiagramItem GetInvalidatedItem(IDiagramItem item) {
			return desiredItems.GetOrAdd(item, () => new InvalidatedDiagramItem(item, this));
		}
		public DesiredDiagramItem GetDesiredItem(IDiagramItem item) {
			return GetInvalidatedItem(item).DesiredItem;
		}

		public void ApplyInvalidationsAndTraverseAffectedItems(Action<IDiagramItem> onDeleting, Action<IDiagramItem, ItemBoundsInfo, IActualPaddingInfo> onAffecting) {
			ApplyInvalidationsAndTraverseAffectedItemsCore(diagram.RootItem(), onDeleting, onAffecting);
		}
		/// <summary>
		/// Post-order pass: applies this item's pending records, recurses into added and changed
		/// children, and only then reports the item itself through onAffecting.
		/// </summary>
		void ApplyInvalidationsAndTraverseAffectedItemsCore(IDiagramItem item, Action<IDiagramItem> onDeleting, Action<IDiagramItem, ItemBoundsInfo, IActualPaddingInfo> onAffecting) {
			var invalidatedItem = GetInvalidatedItem(item);
			List<IDiagramItem> deletedItems, newNestedItems, itemsToMeasure;
			ItemBoundsInfo boundsInfo;
			ItemAddInfo addInfo;
			IActualPaddingInfo actualPaddingInfo;
			List<IDiagramConnector> newConnectors;
			invalidatedItem.CompileAndClearInvalidationInfo(out deletedItems, out newNestedItems, out addInfo, out boundsInfo, out actualPaddingInfo, out itemsToMeasure, out newConnectors);
			addInfo.Do(AddDiagramTreeChange);
			// The desired lists are replaced before recursing, so GetSelfAndDesiredChildren and
			// deeper calls already see the new tree.
			invalidatedItem.DesiredItem.DesiredNestedItems = newNestedItems.AsReadOnly();
			invalidatedItem.DesiredItem.DesiredAttachedConnectors = newConnectors.AsReadOnly();
			foreach(var newItem in newNestedItems) GetDesiredItem(newItem).DesiredParentItem = item;
			foreach(var deletedItem in deletedItems) {
				GetDesiredItem(deletedItem).DesiredParentItem = null;
			}
			foreach(var deletedItem in deletedItems) {
				// The deleted item's own move record is logged before the pending records of its
				// desired subtree are cleared.
				AddDiagramTreeChange(GetInvalidatedItem(deletedItem).MoveInfo.AddInfo);
				// The deleted item and each of its desired descendants lose their pending records
				// and are passed to onDeleting.
				deletedItem.GetSelfAndDesiredChildren(this).ForEach(x => {
					GetInvalidatedItem(x).ClearInvalidationInfo();
					onDeleting(x);
				});
			}
			// Untouched children are not visited; only added and changed ones are measured again.
			foreach(var newItem in itemsToMeasure) {
				ApplyInvalidationsAndTraverseAffectedItemsCore(newItem, onDeleting, onAffecting);
			}
			onAffecting(item, boundsInfo, actualPaddingInfo);
		}
		void AddDiagramTreeChange(ItemAddInfo itemAddInfo) {
			diagramTreeChanges.Add(itemAddInfo);
		}
		public void GetDiagramTreeChanges(out IEnumerable<IDiagramItem> deletedItems, out IEnumerable<ItemAddInfo> movedItems, out IEnumerable<ItemAddInfo> addedItems) {
			// Keeps only the last logged entry per item, ordered by that last occurrence. Example:
			// log A1, B1, A2 yields B1, A2.
			List<ItemAddInfo> diagramTreeChanges = this.diagramTreeChanges
				.AsEnumerable()
				.Reverse()
				.GroupBy(x => x.Item)
				.Select(x => x.First())
				.Reverse()
				.ToList();
			// An entry with a null owner is a deletion. A non-null owner that differs from the
			// current parent is a move, and a non-null owner with no current parent is an
			// addition. An entry whose owner equals the current parent falls into no list.
			deletedItems = diagramTreeChanges.Where(x => x.Owner == null).Select(x => x.Item).ToList();
			movedItems = diagramTreeChanges.Where(x => x.Item.ParentItem() != null && x.Owner != null && x.Owner != x.Item.ParentItem()).ToList();
			addedItems = diagramTreeChanges.Where(x => x.Owner != null && x.Item.ParentItem() == null).ToList();
		}

		bool ForceStopMeasure {
			get {
				// Once more than 153 rounds have started, MoveItem and Invalidate do nothing,
				// which caps the number of rounds.
				return roundCounter > 153;
			}
		}
		public bool MeasureCompleted { get { return measureCompleted; } }
		/// <summary>
		/// Must be called before each round, so that only invalidations made during that round can
		/// mark it incomplete.
		/// </summary>
		public void StartMeasureRound() {
			roundCounter++;
			measureCompleted = true;
		}

		public void MoveItem(ItemMoveInfo moveInfo) {
			Guard.ArgumentNotNull(moveInfo, "moveInfo");
			if(ForceStopMeasure) return;
			var invalidatedItem = GetInvalidatedItem(moveInfo.Item);
			// A later move of the same item in the same round overwrites the earlier one.
			invalidatedItem.MoveInfo = moveInfo;
			Invalidate(moveInfo.Item);
		}
		public void Invalidate(IDiagramItem item) {
			if(ForceStopMeasure) return;
			InvalidateBranch(GetInvalidatedItem(item));
		}
		void InvalidateBranch(InvalidatedDiagramItem leaf) {
			// Each step records the change on the parent and returns that parent, so the whole
			// chain up to the top is invalidated.
			for(var current = leaf;current != null;current = InvalidateAndGetNext(current)) ;
		}
		InvalidatedDiagramItem InvalidateAndGetNext(InvalidatedDiagramItem invalidatedItem) {
			var moveInfo = invalidatedItem.MoveInfo;
			var desiredParentItem = invalidatedItem.DesiredItem.DesiredParentItem;
			// With no move record, the target parent equals the desired one, so the item falls
			// through to the "changed" case.
			var actualParentItem = moveInfo == null ? desiredParentItem : moveInfo.Owner;
			if(actualParentItem == null && desiredParentItem == null) {
				measureCompleted = false;
				return null;
			}
			if(actualParentItem == null) {//deleted
				var inavlidatedOldParent = GetInvalidatedItem(desiredParentItem);
				inavlidatedOldParent.DeleteItem(invalidatedItem.Item);
				DetachIfConnector(invalidatedItem);
				return inavlidatedOldParent;
			}
			var invalidatedNewParent = GetInvalidatedItem(actualParentItem);
			if(desiredParentItem == null) {//added
				invalidatedNewParent.AddItem(invalidatedItem.Item, moveInfo.Index);
				AttachIfConnector(invalidatedItem);
				return invalidatedNewParent;
			}
			if(actualParentItem != desiredParentItem) {//moved
				var invalidatedOldParent = GetInvalidatedItem(desiredParentItem);
				invalidatedOldParent.RemoveItem(invalidatedItem.Item);
				invalidatedNewParent.AddItem(invalidatedItem.Item, moveInfo.Index);
				// A moved item dirties two branches: the old parent's chain through this nested
				// walk, and the new parent's chain by continuing the loop.
				InvalidateBranch(invalidatedOldParent);
				return invalidatedNewParent;
			}
			invalidatedNewParent.ChangeItem(invalidatedItem.Item);//changed
			return invalidatedNewParent;
		}
		/// <summary>
		/// Both end items drop the connector from their desired connector lists when the apply pass
		/// runs.
		/// </summary>
		void DetachIfConnector(InvalidatedDiagramItem invalidatedItem) {
			var connector = invalidatedItem.Item as IDiagramConnector;
			if(connector == null) return;
			if(connector.BeginItem != null) GetInvalidatedItem(connector.BeginItem).DetachConnector(connector);
			if(connector.EndItem != null) GetInvalidatedItem(connector.EndItem).DetachConnector(connector);
		}
		void AttachIfConnector(InvalidatedDiagramItem invalidatedItem) {
			var connector = invalidatedItem.Item as IDiagramConnector;
			if(connector == null) return;
			if(connector.BeginItem != null) GetInvalidatedItem(connector.BeginItem).AttachConnector(connector);
			if(connector.EndItem != null) GetInvalidatedItem(connector.EndItem).AttachConnector(connector);
		}

		sealed class InvalidatedDiagramItem {
			/// <summary>
			/// Maps each added child to an insertion index, where null means append. Adding the
			/// same child again replaces its index.
			/// </summary>
			readonly Dictionary<IDiagramItem, int?> addedItems = new Dictionary<IDiagramItem, int?>();
			readonly HashSet<IDiagramItem> changedItems = new HashSet<IDiagramItem>();
			readonly HashSet<IDiagramItem> removedItems = new HashSet<IDiagramItem>();
			readonly HashSet<IDiagramItem> deletedItems = new HashSet<IDiagramItem>();
			readonly HashSet<IDiagramConnector> detachedConnectors = new HashSet<IDiagramConnector>();
			readonly HashSet<IDiagramConnector> attachedConnectors = new HashSet<IDiagramConnector>();
			public readonly DesiredDiagramItem DesiredItem;
			public InvalidatedDiagramItem(IDiagramItem item, DesiredDiagram diagram) {
				this.DesiredItem = new DesiredDiagramItem(item, diagram);
			}
			public IDiagramItem Item { get { return DesiredItem.Item; } }
			public ItemMoveInfo MoveInfo { get; set; }
			public void AddItem(IDiagramItem item, int? index) {
				addedItems[item] = index;
			}
			public void ChangeItem(IDiagramItem item) {
				changedItems.Add(item);
			}
			public void RemoveItem(IDiagramItem item) {
				removedItems.Add(item);
			}
			public void DeleteItem(IDiagramItem item) {
				deletedItems.Add(item);
			}
			public void DetachConnector(IDiagramConnector connector) {
				detachedConnectors.Add(connector);
			}
			public void AttachConnector(IDiagramConnector connector) {
				attachedConnectors.Add(connector);
			}
			public void CompileAndClearInvalidationInfo(out List<IDiagramItem> deletedItemsList, out List<IDiagramItem> newNestedItemsList, out ItemAddInfo addInfo, out ItemBoundsInfo desiredBounds, out IActualPaddingInfo actualPadding, out List<IDiagramItem> itemsToMeasure, out List<IDiagramConnector> newConnectors) {
				deletedItemsList = deletedItems.ToList();
				// Starts from the current desired children minus removed and deleted ones, then
				// places added ones. Example: [A,B,C] with B removed and D added at 0 gives
				// [D,A,C]. An index above the list's count makes Insert throw.
				newNestedItemsList = DesiredItem.DesiredNestedItems.Where(x => !removedItems.Contains(x) && !deletedItems.Contains(x)).ToList();
				foreach(var item in addedItems) {
					var index = item.Value;
					if(!index.HasValue)
						newNestedItemsList.Add(item.Key);
					else
						newNestedItemsList.Insert(index.Value, item.Key);
				}
				addInfo = MoveInfo.With(x => x.AddInfo);
				desiredBounds = MoveInfo.With(x => x.BoundsInfo);
				actualPadding = MoveInfo == null ? null : MoveInfo.ActualPadding;
				itemsToMeasure = addedItems.Keys.Concat(changedItems).ToList();
				// Existing connectors minus detached ones, then newly attached ones are appended.
				newConnectors = DesiredItem.DesiredAttachedConnectors.Where(x => !detachedConnectors.Contains(x)).ToList();
				foreach(var newConnector in attachedConnectors) newConnectors.Add(newConnector);
				// Clearing also drops MoveInfo, so each round starts with no pending move.
				ClearInvalidationInfo();
			}
			public void ClearInvalidationInfo() {
				addedItems.Clear();
				removedItems.Clear();
				deletedItems.Clear();
				changedItems.Clear();
				attachedConnectors.Clear();
				detachedConnectors.Clear();
				MoveInfo = null;
			}
		}
	}
}
