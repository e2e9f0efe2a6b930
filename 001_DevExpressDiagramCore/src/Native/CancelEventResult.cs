/*
 * Two-value outcome that lets a handler either continue or cancel an event.
 */
namespace DevExpress.Diagram.Core.Native {
	public enum CancelEventResult {
		Proceed,
		Cancel
	}
}
