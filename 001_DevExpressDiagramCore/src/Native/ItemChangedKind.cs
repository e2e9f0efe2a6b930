/*
 * Kinds of item change, ranging from bounds and membership to visibility.
 */
namespace DevExpress.Diagram.Core.Native {
	public enum ItemChangedKind { Bounds, Added, Removed, ZOrderChanged, Interaction, SelectionCommands, IsVisibleChanged }
}
