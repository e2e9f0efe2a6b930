namespace DevExpress.Dialogs.Core.ContextMenu {
	// A custom menu item asked from ICommandsProvider: its caption, its position among the menu's items,
	// whether a separator precedes it, whether it is enabled, and the command name routed back to ProcessCommand.
	public class QueryMenuItemInfo {
		public QueryMenuItemInfo(string caption, int index, bool beginGroup, bool enabled, string commandName) {
			Caption = caption;
			Index = index;
			BeginGroup = beginGroup;
			Enabled = enabled;
			CommandName = commandName;
		}
		public string Caption { get; private set; }
		public int Index { get; private set; }
		public bool BeginGroup { get; private set; }
		public bool Enabled { get; private set; }
		public string CommandName { get; private set; }
	}
}
