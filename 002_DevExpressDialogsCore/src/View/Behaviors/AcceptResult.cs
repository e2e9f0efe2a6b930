/*
 * Gives the outcome of accepting input: navigation, success, or a bad file name.
 */
namespace DevExpress.Dialogs.Core.View.Behaviors {
	public enum AcceptResult {
		Navigation,
		Success,
		BadFileName
	}
}
