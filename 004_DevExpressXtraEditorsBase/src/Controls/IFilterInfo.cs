using DevExpress.Dialogs.Core.Items;

namespace DevExpress.XtraEditors.Base.Controls {
	// Decides whether a folder gets a node in the folders tree.
	interface IFilterInfo {
		bool Match(IShellObject item);
	}
}
