/*
 * Chooses which items a data source lists: folders only, or all items.
 */
namespace DevExpress.Dialogs.Core.View {
	public enum DataSourceItemsType {
		Folders,
		All,
	}
}
