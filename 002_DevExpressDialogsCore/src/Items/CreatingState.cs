/*
 * Gives the result of creating an item: it succeeded, it failed, or it was not allowed.
 */
namespace DevExpress.Dialogs.Core.Items {
	public enum CreatingState {
		Success,
		Error,
		Forbidden,
	}
}
