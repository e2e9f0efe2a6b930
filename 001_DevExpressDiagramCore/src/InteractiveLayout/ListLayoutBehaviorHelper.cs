/*
 * Helpers for lists that lay nested items end to end along the list's orientation, with each
 * item's share stored as a weight. GetListWidth gives the weight total,
 * CreateNestedItemsAdjustment turns measured sizes into weights, and ConvertToBounds turns weights
 * or fixed sizes back into consecutive rectangles.
 */
using DevExpress.Utils;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.InteractiveLayout.Native;

namespace DevExpress.Diagram.Core.InteractiveLayout {
	static class ListLayoutBehaviorHelper {
		public static Sides GetNestedItemAnchors(this IDiagramList list, Sides boundedCellsInvalidatedSides, IDiagramItem item) {
			// Every item is anchored on both sides across the list; the first and last items also
			// keep their near or far side only if that side is in the invalidated set, and a
			// single item gets both. First() throws on an empty list.
			var result = list.Orientation.Rotate().GetSides();
			if(item == list.NestedItems.First())
				result |= list.Orientation.GetNearSide().GetSides() & boundedCellsInvalidatedSides;
			if(item == list.NestedItems.Last())
				result |= list.Orientation.GetFarSide().GetSides() & boundedCellsInvalidatedSides;
			return result;
		}
		public static IAdjustment CreateNestedItemsAdjustment(this IDiagramList list, ItemBoundsInfo listBounds, IEnumerable<ItemBoundsInfo> nestedItemsBounds, IMeasuredDiagram measuredDiagram) {
			var listWeight = list.GetListWidth();
			var listSize = list.Orientation.GetSize(listBounds.DiagramBounds.Rect);
			// Avoids dividing by zero for a collapsed list.
			if(listSize == 0) listSize = 1;
			// Weight is size scaled by total weight over list size: a 50-wide item in a 200-wide
			// list whose weights sum to 4 gets weight 1.
			var nestedItems_Weight = nestedItemsBounds.Select(x => new ItemBoundsInfo_Weight(x, list.Orientation.GetSize(x.DiagramBounds.Rect) * listWeight / listSize)).ToList();
			return new CombinedAdjustment(nestedItems_Weight.Select(x => ItemLayoutBehaviorHelper.ToAdjustment(x.BoundsInfo, measuredDiagram, new DoubleAdjustment(x.BoundsInfo.Item, DiagramItemProperties.WeightProperty, () => x.Weight))));
		}
		public static IEnumerable<Item_Bounds> ConvertToBounds(this IEnumerable<Item_WeightOrSize> nestedItemsInfo, OrientationKind listOrientation, Point listOffset, Size listSize, double listWeight, double? listNewSize = null) {
			double listSizeValue = listNewSize != null ? listNewSize.Value : listOrientation.GetSize(listSize);
			double breadth = listOrientation.Rotate().GetSize(listSize);
			double offset = listOrientation.GetPoint(listOffset);
			double anotherOffset = listOrientation.Rotate().GetPoint(listOffset);
			foreach(Item_WeightOrSize nestedItemInfo in nestedItemsInfo) {
				// Inverse of the weight formula: weight 1 in a 200-long list with total 4 gives
				// 50, while items flagged IsSize use their value directly.
				var nestedItemSize = nestedItemInfo.IsSize ? nestedItemInfo.Value : nestedItemInfo.Value * listSizeValue / listWeight;
				yield return new Item_Bounds(Orientations.None, nestedItemInfo.Item, 
					new Rect(listOrientation.MakePoint(offset, anotherOffset), listOrientation.MakeSize(nestedItemSize, breadth)));
				// Each item starts where the previous one ended; all share the cross offset and
				// full breadth.
				offset += nestedItemSize;
			}
		}
		public static double GetListWidth(this IDiagramList list) {
			var listWeightSum = list.NestedItems.Sum(x => x.Weight);
			// A zero sum falls back to 1 so callers can divide by it.
			return listWeightSum != 0 ? listWeightSum : 1;
		}
		public static ItemAdjustmentInfo ToAdjustmentInfo(this IDiagramList list, ListArrangeHint arrangeHint, ItemBoundsInfo info) {
			var listInfo = info.Item as IDiagramList;
			// The arrange hint only reaches nested lists whose orientation differs from this list.
			return new ItemAdjustmentInfo(info, listInfo == null || listInfo.Orientation == list.Orientation ? null : arrangeHint, false);
		}
	}
}
