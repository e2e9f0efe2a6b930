/*
 * General event result: either continue normal processing or mark the event as handled.
 */
namespace DevExpress.Diagram.Core.Native {
	public enum HandledEventResult {
		Proceed,
		Handled
	}
}
