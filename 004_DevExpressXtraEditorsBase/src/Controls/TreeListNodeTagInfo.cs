using DevExpress.Dialogs.Core.Items;

namespace DevExpress.XtraEditors.Base.Controls {
	// The tag given to TreeList.AppendNode: the folder of a new node, or the custom places group node.
	sealed class TreeListNodeTagInfo {
		public TreeListNodeTagInfo(IShellObjectFolder folder, bool isCustomPlace) {
			Folder = folder;
			IsCustomPlace = isCustomPlace;
		}
		public IShellObjectFolder Folder { get; private set; }
		public bool IsCustomPlace { get; private set; }
	}
}
