using System;
using System.Collections.Generic;

namespace DevExpress.Diagram.Core.InteractiveLayout {
	/// <summary>
	/// A measured diagram that takes item moves and reports the changes they cause.
	/// </summary>
	public interface IDesiredDiagram : IMeasuredDiagram {
		bool MeasureCompleted { get; }
		void StartMeasureRound();
		void MoveItem(ItemMoveInfo moveInfo);
		void ApplyInvalidationsAndTraverseAffectedItems(Action<IDiagramItem> onDeleting, Action<IDiagramItem, ItemBoundsInfo, IActualPaddingInfo> onAffecting);
		void GetDiagramTreeChanges(out IEnumerable<IDiagramItem> deletedItems, out IEnumerable<ItemAddInfo> movedItems, out IEnumerable<ItemAddInfo> addedItems);
	}
}
