/*
 * Tests the file-dialog helpers against a fresh temporary folder that holds a "sub" folder and a
 * three-character file "a.txt". The helpers covered are filter-string parsing and matching, adding
 * a default extension, navigation history, the recent-names list and splitting typed names. The
 * constructor builds the folder and Dispose deletes it. xUnit creates a new instance for each
 * test, so every test gets its own folder.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Dialogs.Core.Base.Helpers;
using DevExpress.Dialogs.Core.Behaviors;
using DevExpress.Dialogs.Core.Items;
using DevExpress.Dialogs.Core.MRU;
using DevExpress.Dialogs.Core.Navigation;
using DevExpress.Dialogs.Core.View.Behaviors;
using Xunit;

namespace DevExpress.Dialogs.Tests {
	public class DialogsTests : IDisposable {
		/// <summary>
		/// A new Guid in "N" format (32 hex digits, no hyphens) makes the folder name unique for
		/// each instance, so tests cannot see each other's files.
		/// </summary>
		readonly string root = Path.Combine(Path.GetTempPath(), "dialogs-" + Guid.NewGuid().ToString("N"));
		readonly string file;
		public DialogsTests() {
			// Directory.CreateDirectory also creates any missing parents, so this one call creates
			// both root and root\sub.
			Directory.CreateDirectory(Path.Combine(root, "sub"));
			file = Path.Combine(root, "a.txt");
			File.WriteAllText(file, "abc");
		}
		/// <summary>
		/// xUnit calls Dispose after each test. The recursive delete also removes anything a test
		/// created under root.
		/// </summary>
		public void Dispose() {
			Directory.Delete(root, true);
		}

		[Fact]
		public void FilterStringParsesIntoGroupsThatMatchFileNames() {
			// The string holds description|patterns pairs, with patterns separated by ';'. The
			// first description gets its patterns appended as "(*.txt, *.log)". The second already
			// ends in "(*.*)" and is kept unchanged.
			ItemsFilterInfo[] filters = ItemsHelper.ParseFilterString("Text files|*.txt;*.log|All files (*.*)|*.*", false, true);
			Assert.Equal(new[] { "Text files (*.txt, *.log)", "All files (*.*)" }, filters.Select(x => x.Description));
			// Matching ignores case: "notes.LOG" passes the "*.log" pattern of the first group.
			Assert.True(ItemsHelper.FilterFullText("notes.LOG", filters[0]));
			Assert.False(ItemsHelper.FilterFullText("notes.csv", filters[0]));
			Assert.True(ItemsHelper.FilterFullText("notes.csv", filters[1]));
			// The pattern list "*.txt; *" has a space after the semicolon, and its "*" still
			// matches a name that has no extension.
			Assert.True(ItemsHelper.FilterFullText("README", ItemsHelper.ParseFilterString("Any file|*.txt; *", false, false)[0]));
			// A description with no pattern after it leaves an odd number of parts, and parsing
			// throws.
			Assert.Throws<InvalidOperationException>(() => ItemsHelper.ParseFilterString("Text files|*.txt|All files", false, false));
		}

		[Fact]
		public void FileNameWithoutExtensionTakesTheFilterExtension() {
			ItemsFilterInfo filter = ItemsHelper.ParseFilterString("Reports|*.rpt", false, false)[0];
			// "report" has no extension, so it gets ".rpt" from the filter rather than the "txt"
			// argument. The existing a.txt keeps its path unchanged.
			var info = ItemsHelper.EnsureFileNames(new[] { Path.Combine(root, "report"), file }, false, true, filter, "txt");
			Assert.Equal(Path.Combine(root, "report.rpt"), info[0].Path);
			Assert.False(info[0].IsExist);
			Assert.Equal(file, info[1].Path);
			Assert.True(info[1].IsExist);
		}

		[Fact]
		public void NavigationHistoryGoesBackAndForward() {
			// Message boxes for wrong paths are turned off before the test navigates to a missing
			// folder further down.
			using(var navigation = new NavigationController { ShowWrongPathMessageBox = false }) {
				// Setting CurrentFolder directly leaves no back history: after one Backward from
				// sub, CanBackward is false.
				navigation.CurrentFolder = root.ConvertPathToShellFolder(IntPtr.Zero);
				// Navigating to sub records it as the newest typed path and makes root the step
				// that Backward returns to.
				navigation.SetCurrentPath(Path.Combine(root, "sub"));
				Assert.Equal(Path.Combine(root, "sub"), navigation.CurrentFolder.FullPath);
				Assert.Equal(Path.Combine(root, "sub"), navigation.TypedPaths[0]);
				Assert.True(navigation.CanBackward);
				navigation.Backward();
				Assert.Equal(root, navigation.CurrentFolder.FullPath);
				Assert.False(navigation.CanBackward);
				// Forward returns to sub, the newest entry, so CanForward turns false.
				navigation.Forward();
				Assert.Equal(Path.Combine(root, "sub"), navigation.CurrentFolder.FullPath);
				Assert.False(navigation.CanForward);
				// Navigating to a missing folder does not add an entry, and the count stays at 2
				// after two existing folders were visited.
				navigation.SetCurrentPath(Path.Combine(root, "missing"));
				Assert.Equal(2, navigation.RecentLocationsCount);
			}
		}

		/// <summary>
		/// Overrides CreateStore to read through RegistryBinaryTypedDataStore, the store from which
		/// this test reads the accepted names back.
		/// </summary>
		class RegistryTypedNames : TypedFileNamesHelper {
			protected override IBinaryTypedDataStore CreateStore() { return new RegistryBinaryTypedDataStore(); }
		}

		[Fact]
		public void AcceptedFileNamesAreKeptMostRecentFirst() {
			string other = Path.Combine(root, "b.txt");
			// Trace: saves of file, other, file+other and then file again leave file newest and
			// other next. A name saved again moves to the front instead of appearing twice.
			// Take(2) checks only the two newest entries.
			HistoryBehavior<object, object, object>.SaveItems(new[] { file });
			HistoryBehavior<object, object, object>.SaveItems(new[] { other });
			HistoryBehavior<object, object, object>.SaveItems(new[] { file, other });
			HistoryBehavior<object, object, object>.SaveItems(new[] { file });
			Assert.Equal(new[] { file, other }, new RegistryTypedNames().GetTypedNames().Take(2));
		}

		[Fact]
		public void AcceptSeparatesTypedNamesAgainstTheCurrentFolder() {
			// The text holds four quoted names separated by spaces. The relative "sub" and the
			// absolute path of sub both resolve to existing folders. "x|y" is flagged because '|'
			// is not allowed in names, and "a.txt" is an ordinary item.
			SeparateInfo[] result = AcceptHelper.SeparateText("\"a.txt\" \"sub\" \"x|y\" \"" + Path.Combine(root, "sub") + "\"", root);
			Assert.Equal(new[] { InfoType.SomeItem, InfoType.ValidFolderPath, InfoType.InvalidItemNameChars, InfoType.ValidFolderPath }, result.Select(x => x.Type).ToArray());
			// A resolved folder path is returned with a trailing directory separator.
			Assert.Equal(Path.Combine(root, "sub") + Path.DirectorySeparatorChar, result[3].FullItemPath);
			// The folder "no" does not exist, so the name inside it is classed as
			// FolderPathNotExists rather than as an item.
			Assert.Equal(InfoType.FolderPathNotExists, AcceptHelper.GetSeparateInfo(Path.Combine(root, "no", "a.txt"), "a.txt", root, false).Type);
		}
	}
}
