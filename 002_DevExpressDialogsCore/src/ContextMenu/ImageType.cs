/*
 * Selects which image variant a menu item shows: normal, checked or unchecked.
 */
namespace DevExpress.Dialogs.Core.ContextMenu {
	public enum ImageType {
		Normal,
		Checked,
		Unchecked,
	}
}
