/*
 * Runs a context-menu command and raises the related events only when asked to.
 */
using DevExpress.Dialogs.Core.ContextMenu;

namespace DevExpress.Dialogs.Core.View.Behaviors {
	public interface IContextMenuBehavior {
		bool ProcessCommand(ContextMenuCommandEventArgs args, bool raiseEvents);
	}
}
