/*
 * Describes a context-menu command to its handlers, and holds the names used to recognise commands
 * and menu contexts. The event args carry the command's id, name and focused shell object, plus a
 * callback. A handler can inspect the command and still run the default behaviour through
 * DoDefaultAction. Command names are matched without regard to case.
 */
using System;
using DevExpress.Dialogs.Core.Items;

namespace DevExpress.Dialogs.Core.ContextMenu {
	public class ContextMenuCommandEventArgs : EventArgs {
		readonly Action defaultAction;
		public ContextMenuCommandEventArgs(int commandId, string commandName, IShellObject focusedObject, Action defaultAction) {
			CommandName = commandName;
			CommandId = commandId;
			FocusedObject = focusedObject;
			this.defaultAction = defaultAction;
		}
		public string CommandName { get; private set; }
		public int CommandId { get; private set; }
		public IShellObject FocusedObject { get; private set; }

		public void DoDefaultAction() {
			defaultAction();
		}
	}
	internal static class ContextMenuCommandNames {
		public readonly static string RenameCommand = "rename";
		public readonly static string OpenCommand = "open";
		public readonly static string OpenAsCommand = "openas";
		public readonly static string SelectCommand = "select";
		public readonly static string ExpandCollapseCommandName = "expandCollapseCommandName";

		/// <summary>
		/// Compares with the invariant culture, ignoring case, so "Open" and "open" match; two null
		/// names also compare equal.
		/// </summary>
		public static bool IsCommandsEquals(string commandName1, string commandName2) {
			return string.Equals(commandName1, commandName2, StringComparison.InvariantCultureIgnoreCase);
		}
	}	 
	internal static class ContextMenuManagerContexts {
		public readonly static string ItemsMenuContext = "itemsMenuContext";
		public readonly static string ViewContext = "viewContext";

	}
}
