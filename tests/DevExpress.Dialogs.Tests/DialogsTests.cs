using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Dialogs.Core.Base.Helpers;
using DevExpress.Dialogs.Core.Behaviors;
using DevExpress.Dialogs.Core.ContextMenu;
using DevExpress.Dialogs.Core.Items;
using DevExpress.Dialogs.Core.MRU;
using DevExpress.Dialogs.Core.Navigation;
using DevExpress.Dialogs.Core.View.Behaviors;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Base.ContextMenu;
using Xunit;

namespace DevExpress.Dialogs.Tests {
	public class DialogsTests : IDisposable {
		readonly string root = Path.Combine(Path.GetTempPath(), "dialogs-" + Guid.NewGuid().ToString("N"));
		readonly string file;
		public DialogsTests() {
			Directory.CreateDirectory(Path.Combine(root, "sub"));
			file = Path.Combine(root, "a.txt");
			File.WriteAllText(file, "abc");
		}
		public void Dispose() {
			Directory.Delete(root, true);
		}

		[Fact]
		public void FilterStringParsesIntoGroupsThatMatchFileNames() {
			ItemsFilterInfo[] filters = ItemsHelper.ParseFilterString("Text files|*.txt;*.log|All files (*.*)|*.*", false, true);
			Assert.Equal(new[] { "Text files (*.txt, *.log)", "All files (*.*)" }, filters.Select(x => x.Description));
			Assert.True(ItemsHelper.FilterFullText("notes.LOG", filters[0]));
			Assert.False(ItemsHelper.FilterFullText("notes.csv", filters[0]));
			Assert.True(ItemsHelper.FilterFullText("notes.csv", filters[1]));
			Assert.True(ItemsHelper.FilterFullText("README", ItemsHelper.ParseFilterString("Any file|*.txt; *", false, false)[0]));
			Assert.Throws<InvalidOperationException>(() => ItemsHelper.ParseFilterString("Text files|*.txt|All files", false, false));
		}

		[Fact]
		public void FileNameWithoutExtensionTakesTheFilterExtension() {
			ItemsFilterInfo filter = ItemsHelper.ParseFilterString("Reports|*.rpt", false, false)[0];
			var info = ItemsHelper.EnsureFileNames(new[] { Path.Combine(root, "report"), file }, false, true, filter, "txt");
			Assert.Equal(Path.Combine(root, "report.rpt"), info[0].Path);
			Assert.False(info[0].IsExist);
			Assert.Equal(file, info[1].Path);
			Assert.True(info[1].IsExist);
		}

		[Fact]
		public void NavigationHistoryGoesBackAndForward() {
			using(var navigation = new NavigationController { ShowWrongPathMessageBox = false }) {
				navigation.CurrentFolder = root.ConvertPathToShellFolder(IntPtr.Zero);
				navigation.SetCurrentPath(Path.Combine(root, "sub"));
				Assert.Equal(Path.Combine(root, "sub"), navigation.CurrentFolder.FullPath);
				Assert.Equal(Path.Combine(root, "sub"), navigation.TypedPaths[0]);
				Assert.True(navigation.CanBackward);
				navigation.Backward();
				Assert.Equal(root, navigation.CurrentFolder.FullPath);
				Assert.False(navigation.CanBackward);
				navigation.Forward();
				Assert.Equal(Path.Combine(root, "sub"), navigation.CurrentFolder.FullPath);
				Assert.False(navigation.CanForward);
				navigation.SetCurrentPath(Path.Combine(root, "missing"));
				Assert.Equal(2, navigation.RecentLocationsCount);
			}
		}

		class RegistryTypedNames : TypedFileNamesHelper {
			protected override IBinaryTypedDataStore CreateStore() { return new RegistryBinaryTypedDataStore(); }
		}

		[Fact]
		public void AcceptedFileNamesAreKeptMostRecentFirst() {
			string other = Path.Combine(root, "b.txt");
			HistoryBehavior<object, object, object>.SaveItems(new[] { file });
			HistoryBehavior<object, object, object>.SaveItems(new[] { other });
			HistoryBehavior<object, object, object>.SaveItems(new[] { file, other });
			HistoryBehavior<object, object, object>.SaveItems(new[] { file });
			Assert.Equal(new[] { file, other }, new RegistryTypedNames().GetTypedNames().Take(2));
		}

		[Fact]
		public void AcceptSeparatesTypedNamesAgainstTheCurrentFolder() {
			SeparateInfo[] result = AcceptHelper.SeparateText("\"a.txt\" \"sub\" \"x|y\" \"" + Path.Combine(root, "sub") + "\"", root);
			Assert.Equal(new[] { InfoType.SomeItem, InfoType.ValidFolderPath, InfoType.InvalidItemNameChars, InfoType.ValidFolderPath }, result.Select(x => x.Type).ToArray());
			Assert.Equal(Path.Combine(root, "sub") + Path.DirectorySeparatorChar, result[3].FullItemPath);
			Assert.Equal(InfoType.FolderPathNotExists, AcceptHelper.GetSeparateInfo(Path.Combine(root, "no", "a.txt"), "a.txt", root, false).Type);
		}

		class RecordingCommands : ICommandsProvider {
			public readonly List<ContextMenuCommandEventArgs> Commands = new List<ContextMenuCommandEventArgs>();
			public bool ProcessCommand(ContextMenuCommandEventArgs args) {
				Commands.Add(args);
				return args.CommandName == "my command";
			}
			public IEnumerable<QueryMenuItemInfo> QueryCustomItems(object context) {
				return new[] { new QueryMenuItemInfo("My command", 0, false, true, "my command") };
			}
			public IEnumerable<RemovedMenuItemInfo> QueryRemovedIndexes(IEnumerable<RemovedMenuItemInfo> menuItems, object context) {
				return menuItems.Where(x => x.CommandName == ContextMenuCommandNames.RenameCommand);
			}
		}

		[Fact]
		public void FileContextMenuRunsCustomAndDefaultCommands() {
			RunSta(() => {
				var commands = new RecordingCommands();
				IShellObject item = DialogsShellHelper.ConvertPathToShellItem(file, IntPtr.Zero);
				using(var provider = new ContextMenuWindowProviderBase(UserLookAndFeel.Default.ActiveLookAndFeel) { CommandsProvider = commands }) {
					ContextMenuManager.Default.ShowContextMenu(new[] { item }, item, root, provider);
					ContextMenuStrip menu = ContextMenuManager.Default.ActiveMenu;
					Assert.Equal(new[] { "My command", "Open", "Copy" }, menu.Items.OfType<ToolStripMenuItem>().Select(x => x.Text));
					menu.Items["my command"].PerformClick();
					menu.Items["copy"].PerformClick();
					menu.Close();
				}
				Assert.Equal(new[] { "my command", "copy" }, commands.Commands.Select(x => x.CommandName));
				Assert.All(commands.Commands, x => Assert.Equal(file, x.FocusedObject.FullPath));
				Assert.Equal(file, Clipboard.GetText());
			});
		}

		[Fact]
		public void OpenSaveAndFolderDialogsReturnTheChosenPath() {
			RunSta(() => {
				using(var open = new XtraOpenFileDialog { Filter = "Text files|*.txt", InitialDirectory = root }) {
					Assert.Equal(DialogResult.OK, ShowAndAccept(open, "Open", file));
					Assert.Equal(file, open.FileName);
				}
				string saved = Path.Combine(root, "new.txt");
				using(var save = new XtraSaveFileDialog { Filter = "Text files|*.txt", InitialDirectory = root }) {
					Assert.Equal(DialogResult.OK, ShowAndAccept(save, "Save", saved));
					Assert.Equal(saved, save.FileName);
				}
				using(var folder = new XtraFolderBrowserDialog { SelectedPath = Path.Combine(root, "sub") }) {
					Assert.Equal(DialogResult.OK, ShowAndAccept(folder, "OK", null));
					Assert.Equal(Path.Combine(root, "sub"), folder.SelectedPath);
				}
			});
		}

		// Shows the dialog and, from a timer, types the file name into the Windows Forms dialog it opens and presses
		// its accept button; after ten seconds without that dialog every open form is closed.
		static DialogResult ShowAndAccept(CommonDialog dialog, string acceptText, string fileName) {
			int ticks = 0;
			var timer = new System.Windows.Forms.Timer { Interval = 200 };
			timer.Tick += (s, e) => {
				Form form = Application.OpenForms.Cast<Form>().LastOrDefault();
				Button accept = form == null ? null : form.Controls.OfType<Button>().FirstOrDefault(x => x.Text == acceptText);
				if(accept != null) {
					timer.Stop();
					ComboBox name = form.Controls.OfType<ComboBox>().FirstOrDefault(x => x.DropDownStyle == ComboBoxStyle.DropDown);
					if(fileName != null) name.Text = fileName;
					accept.PerformClick();
				}
				else if(++ticks > 50) {
					timer.Stop();
					foreach(Form open in Application.OpenForms.Cast<Form>().ToArray()) open.Close();
				}
			};
			timer.Start();
			try {
				return dialog.ShowDialog();
			}
			finally {
				timer.Dispose();
			}
		}

		static void RunSta(Action action) {
			Exception error = null;
			var thread = new Thread(() => {
				try {
					action();
				}
				catch(Exception e) {
					error = e;
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "timed out");
			if(error != null) throw new Xunit.Sdk.XunitException(error.ToString());
		}
	}
}
