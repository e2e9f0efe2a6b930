/*
 * Drag result that lets a handler either consume the event or let processing continue.
 */
namespace DevExpress.Diagram.Core.Native {
	public enum DragHandledEventResult {
		Proceed,
		Handled
	}
}
