/*
 * ShowContextMenu takes one of two paths. The Windows Forms path builds a list of commands,
 * applies the provider's removals by command name, inserts custom items by index and turns the
 * list into menu items whose clicks go through ProcessCommand; one such menu is open per manager,
 * tracked in ActiveMenu. The shell path fills a native popup from IContextMenu with ids CMD_FIRST
 * to CMD_LAST and deletes removed items by position. It gives custom items ids above CMD_LAST,
 * routes window messages to the menu processing while TrackPopupMenuEx runs, and maps the returned
 * id back to a verb or custom item.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.ComInterfaces;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Helpers;
using DevExpress.Dialogs.Core.Base.Structures;
using DevExpress.Dialogs.Core.Items;
using DevExpress.Dialogs.Core.Localization;

namespace DevExpress.Dialogs.Core.ContextMenu {
	// Shows the context menu of shell objects: the default commands of the focused object with the provider's
	// custom items at their indexes, less the items the provider removes. A chosen command goes to
	// ICommandsProvider.ProcessCommand; when that returns false the default action runs. With the Windows shell the
	// menu is the shell's own (IContextMenu, drawn through the provider's window); without it, a Windows Forms menu.
	public class ContextMenuManager {
		const uint TPM_RIGHTBUTTON = 0x0002;
		const uint TPM_RETURNCMD = 0x0100;
		const uint MIIM_STATE = 0x1;
		const uint MIIM_ID = 0x2;
		const uint MIIM_STRING = 0x40;
		const uint MIIM_FTYPE = 0x100;
		/// <summary>
		/// Used as fState of custom items whose Enabled is false.
		/// </summary>
		const uint MFS_DISABLED = 0x3;
		/// <summary>
		/// Shared instance. ActiveMenu is per instance, so menus shown through Default replace one
		/// another.
		/// </summary>
		static readonly ContextMenuManager defaultManager = new ContextMenuManager();
		public static ContextMenuManager Default { get { return defaultManager; } }
		internal ContextMenuStrip ActiveMenu { get; private set; }

		public void ShowContextMenu(IShellObject[] selection, IShellObject focused, string currentFolderPath, IContextMenuProvider menuProvider) {
			if(menuProvider == null) return;
			try {
				// The native menu needs the shell, a window to own it and at least one selected
				// item. Otherwise, including with an empty selection, the Windows Forms menu is
				// used.
				if(DialogsShellHelper.ShellAvailable && menuProvider.Handle != IntPtr.Zero && selection != null && selection.Length > 0) {
					ShowShellContextMenu(selection, focused ?? selection[0], currentFolderPath, menuProvider);
					return;
				}
				ContextMenuStrip menu = CreateMenu(selection, focused, currentFolderPath, menuProvider);
				CloseActiveMenu();
				ActiveMenu = menu;
				// Clears ActiveMenu only if it still refers to this menu, so a late Closed from an
				// older menu cannot drop a newer one.
				menu.Closed += (s, e) => {
					if(ActiveMenu == menu) ActiveMenu = null;
				};
				POINT location = menuProvider.GetMouseLocation();
				menu.Show(new Point(location.x, location.y));
			}
			catch(Exception e) {
				// Errors while building or showing either menu go to the provider instead of the
				// caller.
				menuProvider.ProvideError(e);
			}
		}
		void CloseActiveMenu() {
			if(ActiveMenu == null) return;
			ActiveMenu.Close();
			ActiveMenu = null;
		}
		ContextMenuStrip CreateMenu(IShellObject[] selection, IShellObject focused, string currentFolderPath, IContextMenuProvider menuProvider) {
			ICommandsProvider commandsProvider = menuProvider.CommandsProvider;
			object context = selection != null && selection.Length > 0 ? ContextMenuManagerContexts.ItemsMenuContext : ContextMenuManagerContexts.ViewContext;
			IShellObject target = focused ?? (selection == null ? null : selection.FirstOrDefault());
			List<MenuCommand> commands = GetDefaultCommands(target, currentFolderPath);
			if(commandsProvider != null) {
				// Removal matches command names ignoring case; the indexes offered are positions
				// before any removal or insertion.
				IEnumerable<RemovedMenuItemInfo> removed = commandsProvider.QueryRemovedIndexes(commands.Select((x, i) => new RemovedMenuItemInfo(x.Caption, i, x.CommandName)).ToArray(), context);
				if(removed != null) {
					var removedNames = new HashSet<string>(removed.Select(x => x.CommandName), StringComparer.InvariantCultureIgnoreCase);
					commands.RemoveAll(x => removedNames.Contains(x.CommandName));
				}
				IEnumerable<QueryMenuItemInfo> customItems = commandsProvider.QueryCustomItems(context);
				if(customItems != null) {
					// Indexes count into the list as it stands after removals and earlier inserts,
					// and out-of-range ones are clamped. Example: Open, Copy, Rename with customs
					// at 1 and 10 gives Open, custom, Copy, Rename, custom.
					foreach(QueryMenuItemInfo info in customItems.OrderBy(x => x.Index)) {
						var command = new MenuCommand(info.Caption, info.CommandName, null) { BeginGroup = info.BeginGroup, Enabled = info.Enabled };
						commands.Insert(Math.Max(0, Math.Min(info.Index, commands.Count)), command);
					}
				}
			}
			var menu = new ContextMenuStrip();
			menu.BackColor = menuProvider.GetBackgroundColor();
			for(int i = 0; i < commands.Count; i++) {
				MenuCommand command = commands[i];
				// A group flag on the first item adds no leading separator.
				if(command.BeginGroup && menu.Items.Count > 0)
					menu.Items.Add(new ToolStripSeparator());
				var item = new ToolStripMenuItem(command.Caption) { Name = command.CommandName, Enabled = command.Enabled, Tag = command };
				// The loop variable is shared by all iterations, so the id and command are copied
				// to locals for the click lambda. Ids are 1-based positions in the final list.
				int commandId = i + 1;
				item.Click += (s, e) => ProcessCommand(commandsProvider, menuProvider, commandId, command, target);
				menu.Items.Add(item);
			}
			return menu;
		}
		/// <summary>
		/// Without a provider, or when it returns false, the default action runs; commands with no
		/// default, such as Rename or custom items, then do nothing. Exceptions from the provider
		/// or the action go to ProvideError.
		/// </summary>
		static void ProcessCommand(ICommandsProvider commandsProvider, IContextMenuProvider menuProvider, int commandId, MenuCommand command, IShellObject target) {
			Action defaultAction = command.DefaultAction ?? (() => { });
			try {
				var args = new ContextMenuCommandEventArgs(commandId, command.CommandName, target, defaultAction);
				if(commandsProvider == null || !commandsProvider.ProcessCommand(args))
					defaultAction();
			}
			catch(Exception e) {
				menuProvider.ProvideError(e);
			}
		}
		void ShowShellContextMenu(IShellObject[] selection, IShellObject focused, string currentFolderPath, IContextMenuProvider menuProvider) {
			IContextMenu contextMenu = NativeMethods.Shell.ShellItemArrayBindToHandler<IContextMenu>(selection, Constants.BHID.SFUIObject, Constants.Interfaces.IContextMenuGuid);
			// No handler means no menu at all; there is no fallback to the Windows Forms menu.
			if(contextMenu == null) return;
			var cookie = new PidlObjectsContextMenuCookie(menuProvider, contextMenu);
			using(var processing = new DialogContextMenuProcessing(cookie)) {
				IntPtr menu = NativeMethods.CreatePopupMenu();
				cookie.MenuHandle = menu;
				// OR-ing CMF.NORMAL adds no flag, so CANRENAME is set only when the focused item
				// can be renamed.
				contextMenu.QueryContextMenu(menu, 0, Constants.CMD_FIRST, Constants.CMD_LAST, CMF.NORMAL | CMF.EXPLORE | (focused.CanRename ? CMF.CANRENAME : CMF.NORMAL));
				ICommandsProvider commandsProvider = menuProvider.CommandsProvider;
				QueryMenuItemInfo[] customItems = new QueryMenuItemInfo[0];
				if(commandsProvider != null) {
					// Removal runs before insertion so the indexes the provider sees are those of
					// shell items. Custom ids are CMD_LAST + 1 + position in the sorted array.
					RemoveItems(menu, contextMenu, commandsProvider);
					customItems = (commandsProvider.QueryCustomItems(ContextMenuManagerContexts.ItemsMenuContext) ?? customItems).OrderBy(x => x.Index).ToArray();
					for(int i = 0; i < customItems.Length; i++)
						InsertItem(menu, customItems[i], (uint)(Constants.CMD_LAST + 1 + i));
				}
				Func<int, IntPtr, IntPtr, IntPtr, IntPtr?> previousHandler = menuProvider.WndProcHandler;
				// The provider's window procedure hook is swapped for the menu processing during
				// the modal tracking and restored in finally, also on exception.
				menuProvider.WndProcHandler = processing.WndProc;
				POINT location = menuProvider.GetMouseLocation();
				int command;
				try {
					// TPM_RETURNCMD makes the call return the chosen id instead of posting a
					// command message; dismissing the menu returns 0.
					command = NativeMethods.TrackPopupMenuEx(menu, TPM_RETURNCMD | TPM_RIGHTBUTTON, location.x, location.y, menuProvider.Handle, IntPtr.Zero);
				}
				finally {
					menuProvider.WndProcHandler = previousHandler;
				}
				if(command <= 0) return;
				if(command > Constants.CMD_LAST) {
					// Example: id CMD_LAST + 2 selects customItems[1].
					QueryMenuItemInfo info = customItems[command - Constants.CMD_LAST - 1];
					ProcessCommand(commandsProvider, menuProvider, command, new MenuCommand(info.Caption, info.CommandName, null), focused);
					return;
				}
				// IContextMenu expects the id minus CMD_FIRST. The verb serves as both caption and
				// name, and the default action invokes the shell command.
				uint offset = (uint)(command - Constants.CMD_FIRST);
				string verb = ContextMenuManagerHelper.GetCommandString(contextMenu, offset, true);
				ProcessCommand(commandsProvider, menuProvider, command, new MenuCommand(verb, verb, () => InvokeCommand(contextMenu, offset, menuProvider.Handle, currentFolderPath, location)), focused);
			}
		}
		/// <summary>
		/// Collects every top-level item with its position, caption and verb; the verb is empty for
		/// ids outside the shell range, such as separators. Indexes are deleted once each, from
		/// highest to lowest, so earlier deletions do not shift the ones still pending.
		/// </summary>
		static void RemoveItems(IntPtr menu, IContextMenu contextMenu, ICommandsProvider commandsProvider) {
			var items = new List<RemovedMenuItemInfo>();
			int count = NativeMethods.GetMenuItemCount(menu);
			for(int i = 0; i < count; i++) {
				MENUITEMINFO info = ContextMenuManagerHelper.GetMenuItemInfo(menu, (uint)i, true);
				string verb = info.wID >= Constants.CMD_FIRST && info.wID <= Constants.CMD_LAST ? ContextMenuManagerHelper.GetCommandString(contextMenu, info.wID - Constants.CMD_FIRST, true) : string.Empty;
				items.Add(new RemovedMenuItemInfo(info.dwTypeData, i, verb));
			}
			IEnumerable<RemovedMenuItemInfo> removed = commandsProvider.QueryRemovedIndexes(items, ContextMenuManagerContexts.ItemsMenuContext);
			if(removed == null) return;
			foreach(int index in removed.Select(x => x.Index).Distinct().OrderByDescending(x => x))
				NativeMethods.DeleteMenu(menu, (uint)index, false);
		}
		static void InsertItem(IntPtr menu, QueryMenuItemInfo info, uint commandId) {
			// The position is clamped to the item count. With BeginGroup the separator takes the
			// position and the item goes right after it.
			uint position = (uint)Math.Max(0, Math.Min(info.Index, NativeMethods.GetMenuItemCount(menu)));
			if(info.BeginGroup) {
				var separator = new MENUITEMINFO { cbSize = (uint)Constants.MenuItemInfoStructSize, fMask = MIIM_FTYPE, fType = MenuItemInfo_Type.Separator };
				NativeMethods.InsertMenuItem(menu, position++, true, ref separator);
			}
			var item = new MENUITEMINFO { cbSize = (uint)Constants.MenuItemInfoStructSize, fMask = MIIM_STRING | MIIM_ID | MIIM_STATE, wID = commandId, dwTypeData = info.Caption, fState = info.Enabled ? 0 : MFS_DISABLED };
			NativeMethods.InsertMenuItem(menu, position, true, ref item);
		}
		/// <summary>
		/// The offset is passed as an integer verb in both verb fields. UNICODE selects the wide
		/// fields, PTINVOKE the point, and nShow 1 shows windows normally.
		/// </summary>
		static void InvokeCommand(IContextMenu contextMenu, uint offset, IntPtr hwnd, string directory, POINT location) {
			var info = new CMINVOKECOMMANDINFOEX {
				cbSize = Constants.InvokeCommandStructSize,
				fMask = (uint)(CMIC.UNICODE | CMIC.PTINVOKE),
				hwnd = hwnd,
				lpVerb = new IntPtr(offset),
				lpVerbW = new IntPtr(offset),
				lpDirectoryW = directory,
				nShow = 1,
				ptInvoke = location
			};
			contextMenu.InvokeCommand(ref info);
		}
		static List<MenuCommand> GetDefaultCommands(IShellObject target, string currentFolderPath) {
			var result = new List<MenuCommand>();
			// With no focused item the commands act on the current folder; an empty path gives no
			// commands.
			string path = target == null ? currentFolderPath : target.FullPath;
			if(string.IsNullOrEmpty(path)) return result;
			result.Add(new MenuCommand(GetText(ContextMenuCommandNames.OpenCommand), ContextMenuCommandNames.OpenCommand, () => OpenPath(path)));
			result.Add(new MenuCommand(GetText("copy"), "copy", () => CopyPath(path)) { BeginGroup = true });
			// Rename has no default action, so it works only when the provider handles it.
			if(target != null && target.CanRename)
				result.Add(new MenuCommand(GetText(ContextMenuCommandNames.RenameCommand), ContextMenuCommandNames.RenameCommand, null));
			return result;
		}
		static string GetText(string commandName) {
			// Ampersands, the mnemonic markers in localized strings, are removed from captions.
			return DialogsLocalizer.GetContextMenuString(commandName, 0, commandName).Replace("&", string.Empty);
		}
		static void OpenPath(string path) {
			// Shell execution opens the path with its associated program or in a folder window.
			Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
		}
		// Puts the item on the clipboard as a file list, with its path as text.
		static void CopyPath(string path) {
			var data = new DataObject();
			data.SetData(DataFormats.FileDrop, new[] { path });
			data.SetText(path);
			// Passing true keeps the data on the clipboard after the application exits.
			Clipboard.SetDataObject(data, true);
		}
		/// <summary>
		/// Commands start enabled; custom items set BeginGroup and Enabled from their query info.
		/// </summary>
		class MenuCommand {
			public MenuCommand(string caption, string commandName, Action defaultAction) {
				Caption = caption;
				CommandName = commandName;
				DefaultAction = defaultAction;
				Enabled = true;
			}
			public string Caption { get; private set; }
			public string CommandName { get; private set; }
			public Action DefaultAction { get; private set; }
			public bool BeginGroup { get; set; }
			public bool Enabled { get; set; }
		}
	}
}
