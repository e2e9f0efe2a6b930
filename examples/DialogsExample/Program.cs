/*
 * Main turns the path into a shell folder and keeps it open until the form's message loop ends.
 * The form lists the folder's items, keeping each item's shell object on its row. A right click
 * hands that object to the context menu manager, whose commands come from ExampleCommands, and
 * that class calls back into the form to re-read the folder after each command it passes on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.Dialogs.Core.Base.Helpers;
using DevExpress.Dialogs.Core.ContextMenu;
using DevExpress.Dialogs.Core.Items;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Base.ContextMenu;
using AlreLor.WinForms;

namespace DialogsExample {
	// Lists the items of a folder (the first argument, or the current directory) through the dialogs' shell
	// objects; a right click shows the item's context menu with one custom command ("Show path"); the other
	// commands go to the WinForms helpers' shell menu provider (Rename asks for the new name and renames the file).
	static class Program {
		[STAThread]
		static void Main(string[] args) {
			Application.EnableVisualStyles();
			string path = args.Length > 0 ? Path.GetFullPath(args[0]) : Environment.CurrentDirectory;
			using(IShellObjectFolder folder = DialogsShellHelper.ConvertPathToShellFolder(path, IntPtr.Zero)) {
				// When no folder comes back, the path is reported and the program ends without a
				// form.
				if(folder == null) {
					MessageBox.Show("Not a folder: " + path);
					return;
				}
				Application.Run(new FolderForm(folder));
			}
		}
	}
	class FolderForm : Form {
		readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
		readonly ContextMenuWindowProviderBase menuProvider;
		readonly IShellObjectFolder folder;
		public FolderForm(IShellObjectFolder folder) {
			this.folder = folder;
			Text = folder.FullPath;
			Size = new System.Drawing.Size(640, 400);
			list.Columns.Add("Name", 240);
			list.Columns.Add("Type", 120);
			list.Columns.Add("Size", 90);
			list.Columns.Add("Date modified", 150);
			FillList();
			list.MouseUp += ListMouseUp;
			Controls.Add(list);
			menuProvider = new ContextMenuWindowProviderBase(UserLookAndFeel.Default.ActiveLookAndFeel) { CommandsProvider = new ExampleCommands(RefreshList) };
		}
		void FillList() {
			list.Items.Clear();
			// Tag holds the shell object so a right click can recover it; a null Size shows as an
			// empty cell.
			foreach(IShellObject item in folder.AllItemsInfo.GetCollectionLink())
				list.Items.Add(new ListViewItem(new[] { item.DisplayText, item.TypeName, item.Size ?? string.Empty, item.DateModified.ToString() }) { Tag = item });
		}
		void RefreshList() {
			// The folder is refreshed before the rows are rebuilt so the list shows its current
			// items.
			folder.AllItemsInfo.Refresh();
			FillList();
		}
		void ListMouseUp(object sender, MouseEventArgs e) {
			ListViewItem hit = list.GetItemAt(e.X, e.Y);
			// A click on empty space leaves hit null, so only a right click on a row opens a menu.
			if(e.Button != MouseButtons.Right || hit == null) return;
			var item = (IShellObject)hit.Tag;
			ContextMenuManager.Default.ShowContextMenu(new[] { item }, item, folder.FullPath, menuProvider);
		}
		protected override void Dispose(bool disposing) {
			// The form owns the menu provider it created; the folder belongs to Main and is
			// disposed there.
			if(disposing) menuProvider.Dispose();
			base.Dispose(disposing);
		}
	}
	class ExampleCommands : ICommandsProvider {
		readonly ICommandsProvider shellCommands = new WinShellContextMenu.CustomShellMenuCommandProvider();
		readonly Action commandDone;
		public ExampleCommands(Action commandDone) {
			this.commandDone = commandDone;
		}
		public bool ProcessCommand(ContextMenuCommandEventArgs args) {
			// Every other command goes to the shell provider, and the list is re-read whatever it
			// returns, since such a command may have changed the folder.
			if(args.CommandName != "show path") {
				bool handled = shellCommands.ProcessCommand(args);
				commandDone();
				return handled;
			}
			MessageBox.Show(args.FocusedObject.FullPath, "Show path");
			return true;
		}
		public IEnumerable<QueryMenuItemInfo> QueryCustomItems(object context) {
			// The last argument is the command name ProcessCommand compares with.
			return new[] { new QueryMenuItemInfo("Show path", 0, false, true, "show path") };
		}
		public IEnumerable<RemovedMenuItemInfo> QueryRemovedIndexes(IEnumerable<RemovedMenuItemInfo> menuItems, object context) {
			return null;
		}
	}
}
