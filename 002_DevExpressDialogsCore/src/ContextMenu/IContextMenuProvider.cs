/*
 * Collects the window services a context menu needs: error reporting, the current keyboard
 * modifiers and mouse position, owner-draw measuring and painting, a background color, and the
 * command provider. The window handle and window procedure hook come from IPlatformNotifier.
 */
using System;
using System.Drawing;
using DevExpress.Dialogs.Core.Base.Structures;
using DevExpress.Dialogs.Core.Notifications;

namespace DevExpress.Dialogs.Core.ContextMenu {
	public interface IContextMenuProvider : IPlatformNotifier {
		void ProvideError(Exception exception);
		KeyboardModifiers GetActiveKeyboardModifiers();
		POINT GetMouseLocation();
		SIZE MeasureItem(Graphics g, MenuItemInfoBase menuItemInfo);
		void DrawItem(Graphics g, MenuItemInfoBase menuItemInfo, DrawItemInfo drawInfo);
		Color GetBackgroundColor();
		ICommandsProvider CommandsProvider { get; }
		bool AllowCustomDraw { get; }
	}
}
