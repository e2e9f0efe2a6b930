/*
 * Gives the outcome of one drag step: keep dragging, drop, or cancel.
 */
namespace DevExpress.Dialogs.Core.DragDrop {
	public enum DragAction {
		Continue,
		Drop,
		Cancel
	}
}
