using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Dialogs.Core.Base.Structures;
using DevExpress.Dialogs.Core.Items;
using DevExpress.Dialogs.Core.Localization;

namespace DevExpress.Dialogs.Core.ContextMenu {
	// Shows the context menu of shell objects as a Windows Forms menu: the default commands of the focused
	// object with the provider's custom items at their indexes, less the items the provider removes. A chosen
	// command goes to ICommandsProvider.ProcessCommand; when that returns false the default action runs.
	public class ContextMenuManager {
		static readonly ContextMenuManager defaultManager = new ContextMenuManager();
		public static ContextMenuManager Default { get { return defaultManager; } }
		internal ContextMenuStrip ActiveMenu { get; private set; }

		public void ShowContextMenu(IShellObject[] selection, IShellObject focused, string currentFolderPath, IContextMenuProvider menuProvider) {
			if(menuProvider == null) return;
			try {
				ContextMenuStrip menu = CreateMenu(selection, focused, currentFolderPath, menuProvider);
				CloseActiveMenu();
				ActiveMenu = menu;
				menu.Closed += (s, e) => {
					if(ActiveMenu == menu) ActiveMenu = null;
				};
				POINT location = menuProvider.GetMouseLocation();
				menu.Show(new Point(location.x, location.y));
			}
			catch(Exception e) {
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
				IEnumerable<RemovedMenuItemInfo> removed = commandsProvider.QueryRemovedIndexes(commands.Select((x, i) => new RemovedMenuItemInfo(x.Caption, i, x.CommandName)).ToArray(), context);
				if(removed != null) {
					var removedNames = new HashSet<string>(removed.Select(x => x.CommandName), StringComparer.InvariantCultureIgnoreCase);
					commands.RemoveAll(x => removedNames.Contains(x.CommandName));
				}
				IEnumerable<QueryMenuItemInfo> customItems = commandsProvider.QueryCustomItems(context);
				if(customItems != null) {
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
				if(command.BeginGroup && menu.Items.Count > 0)
					menu.Items.Add(new ToolStripSeparator());
				var item = new ToolStripMenuItem(command.Caption) { Name = command.CommandName, Enabled = command.Enabled, Tag = command };
				int commandId = i + 1;
				item.Click += (s, e) => ProcessCommand(commandsProvider, menuProvider, commandId, command, target);
				menu.Items.Add(item);
			}
			return menu;
		}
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
		static List<MenuCommand> GetDefaultCommands(IShellObject target, string currentFolderPath) {
			var result = new List<MenuCommand>();
			string path = target == null ? currentFolderPath : target.FullPath;
			if(string.IsNullOrEmpty(path)) return result;
			result.Add(new MenuCommand(GetText(ContextMenuCommandNames.OpenCommand), ContextMenuCommandNames.OpenCommand, () => OpenPath(path)));
			result.Add(new MenuCommand(GetText("copy"), "copy", () => CopyPath(path)) { BeginGroup = true });
			if(target != null && target.CanRename)
				result.Add(new MenuCommand(GetText(ContextMenuCommandNames.RenameCommand), ContextMenuCommandNames.RenameCommand, null));
			return result;
		}
		static string GetText(string commandName) {
			return DialogsLocalizer.GetContextMenuString(commandName, 0, commandName).Replace("&", string.Empty);
		}
		static void OpenPath(string path) {
			Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
		}
		// Puts the item on the clipboard as a file list, with its path as text.
		static void CopyPath(string path) {
			var data = new DataObject();
			data.SetData(DataFormats.FileDrop, new[] { path });
			data.SetText(path);
			Clipboard.SetDataObject(data, true);
		}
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
