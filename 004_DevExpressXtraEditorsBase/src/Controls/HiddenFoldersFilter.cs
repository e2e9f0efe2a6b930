using DevExpress.Dialogs.Core.Items;

namespace DevExpress.XtraEditors.Base.Controls {
	// Leaves hidden folders out of the tree; FoldersViewer drops it when the system shows hidden items.
	sealed class HiddenFoldersFilter : IFilterInfo {
		public static readonly HiddenFoldersFilter Filter = new HiddenFoldersFilter();
		HiddenFoldersFilter() { }
		public bool Match(IShellObject item) {
			return item != null && !item.Hidden;
		}
	}
}
