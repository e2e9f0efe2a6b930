namespace DevExpress.Dialogs.Core.ContextMenu {
	// A menu item offered to ICommandsProvider.QueryRemovedIndexes; the ones it returns are left out of the menu.
	public class RemovedMenuItemInfo {
		public RemovedMenuItemInfo(string caption, int index, string commandName) {
			Caption = caption;
			Index = index;
			CommandName = commandName;
		}
		public string Caption { get; private set; }
		public int Index { get; private set; }
		public string CommandName { get; private set; }
	}
}
