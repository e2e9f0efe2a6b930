/*
 * Event data pairing an item with the ItemsChangedAction applied to it.
 */
namespace DevExpress.Diagram.Core.Native {
	public interface IDiagramItemsChangedEventArgs {
		IDiagramItem Item { get; }
		ItemsChangedAction Action { get; }
	}
}
