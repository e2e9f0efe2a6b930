/*
 * Lets a host handle context-menu commands, add custom items for a given context, and choose which
 * existing items to remove.
 */
using System.Collections.Generic;

namespace DevExpress.Dialogs.Core.ContextMenu {
	public interface ICommandsProvider {
		bool ProcessCommand(ContextMenuCommandEventArgs args);
		IEnumerable<QueryMenuItemInfo> QueryCustomItems(object context);
		IEnumerable<RemovedMenuItemInfo> QueryRemovedIndexes(IEnumerable<RemovedMenuItemInfo> menuItems, object context);
	}
}
