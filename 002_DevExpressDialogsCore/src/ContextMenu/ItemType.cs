/*
 * Names the kinds of context-menu item: a button, a check item or a separator.
 */
namespace DevExpress.Dialogs.Core.ContextMenu {
	public enum ItemType {
		Button,
		Check,
		Separator,
	}
}
