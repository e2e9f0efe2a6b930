using System.Windows;

namespace DevExpress.Diagram.Core.InteractiveLayout {
	/// <summary>
	/// How items of one kind measure themselves, arrange their nested items and bound their children.
	/// </summary>
	public interface ILayoutBehavior<T> {
		void UpdateLayout(T item);
		ItemBoundsInfo MeasureBounds(T item, IDesiredDiagram desiredDiagram);
		IMeasureInfo MeasureInfo(T item, ItemBoundsInfo info, IDesiredDiagram desiredDiagram);
		ItemsAdjustment ArrangeNestedItems(T item, ItemAdjustmentInfo info, IMeasuredDiagram measuredDiagram);
		RectArea GetMaxChildBounds(T item, IDiagramItem child, Side side, IMeasuredDiagram measuredDiagram);
		Size? GetMinResizingSize(T item, Sides sides, IMeasuredDiagram measuredDiagram);
	}
}
