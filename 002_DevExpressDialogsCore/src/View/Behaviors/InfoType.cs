/*
 * Classifies entered text as a valid, missing or badly formed folder path, an invalid item name,
 * some item, or none.
 */
namespace DevExpress.Dialogs.Core.View.Behaviors {
	public enum InfoType {
		ValidFolderPath,
		FolderPathNotExists,
		InvalidFolderPathChars,
		InvalidItemNameChars,
		SomeItem,
		None,
	}
}
