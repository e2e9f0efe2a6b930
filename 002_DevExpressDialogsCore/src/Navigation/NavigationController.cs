/*
 * Tracks which shell folder is shown, a back/forward history of visited folders, and the
 * TypedPaths values under the current user's Explorer registry key. Every folder change ends in
 * UpdateCurrentFolderWithoutCompare. That method stores the folder, may append a cloned history
 * entry, may record the folder for disposal, and then raises CurrentFolderChanged and
 * SearchTextChanged. currentPositionIndex points into recentLocationsCore and is moved by
 * Backward, Forward, Rollback and SetRecentLocationInfo. Search results are shown as folders whose
 * history entries keep the search text and the folder that was searched. Typed paths are read from
 * the registry on first use and written back by Dispose.
 */
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.Helpers;

using DevExpress.Dialogs.Core.Items;
using DevExpress.Dialogs.Core.Search;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

using Microsoft.Win32;

namespace DevExpress.Dialogs.Core.Navigation
{
    internal class NavigationController : INavigationController, IDisposable
    {
        /// <summary>
        /// Window handle passed to the search engine, path conversion and message boxes; zero until
        /// MessagesProvider is set.
        /// </summary>
        private IntPtr messagesProviderCore = IntPtr.Zero;
        /// <summary>
        /// History in visit order. Each entry's Index equals its position in this list, and
        /// currentPositionIndex selects the entry shown.
        /// </summary>
        private ObservableCollection<RecentLocationInfo> recentLocationsCore = new ObservableCollection<RecentLocationInfo>();
        /// <summary>
        /// Folders this controller owns and disposes in Dispose, including the clones held by
        /// history entries.
        /// </summary>
        private readonly List<IDisposable> disposableItems = new List<IDisposable>();
        private readonly SearchEngine searchEngine = new SearchEngine();
        private IShellObjectFolder currentFolderCore;
        /// <summary>
        /// -1 means there is no history entry yet, so CurrentInfo returns null and search-text
        /// events are skipped.
        /// </summary>
        private int currentPositionIndex = -1;
        /// <summary>
        /// Above zero while a search result is being applied. New history entries then become
        /// search entries, and the SearchTextChanged raised by folder updates is suppressed.
        /// </summary>
        private int searchTextChangeLocker = 0;

        private bool disposedValue = false;
        /// <summary>
        /// Set once a path has been typed; only then does Dispose rewrite the registry.
        /// </summary>
        private bool typedPathsUpdated = false;
        private bool isTypedPathsInit = false;

        private const string typedPathsKeyString = "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\TypedPaths";
        /// <summary>
        /// The pattern is not anchored, so it matches any value name containing "url", such as
        /// "url1" or "url12".
        /// </summary>
        private const string pathMask = @"url\d*";
        private readonly List<string> typedPathsCore = new List<string> {};

        /// <summary>
        /// Loads the registry values once; later reads return the same in-memory list, which
        /// UpdateTypedPaths edits.
        /// </summary>
        private List<string> typedPathsList
        {
            get
            {
                if (!isTypedPathsInit)
                {
                    // Set before the key is opened, so a missing key is not looked up again.
                    isTypedPathsInit = true;
                    using (RegistryKey typedPathsKey = Registry.CurrentUser.OpenSubKey(typedPathsKeyString))
                        if (typedPathsKey != null)
                        {
                            // Values are added in the order GetValueNames returns them; they are
                            // not sorted by their number.
                            IEnumerable<string> filtered = typedPathsKey.GetValueNames().Where(x => Regex.IsMatch(x, pathMask));
                            typedPathsCore.AddRange(filtered.Select(x => new { Name = x, Value = typedPathsKey.GetValue(x) })
                                .Where(obj =>
                                {
                                    // Only string and expandable-string values are kept; values of
                                    // other kinds are skipped.
                                    RegistryValueKind valueKind = typedPathsKey.GetValueKind(obj.Name);
                                    return valueKind == RegistryValueKind.ExpandString || valueKind == RegistryValueKind.String;
                                })
                                .Select(x => x.Value.ToString()));
                        }
                }
                return typedPathsCore;
            }
        }

        private string searchText;
        private RecentLocationInfo searchScopeInfo;

        public NavigationController()
        {
            // Wrong-path message boxes are shown unless a caller turns them off.
            ShowWrongPathMessageBox = true;
        }

        public IntPtr MessagesProvider
        {
            get { return messagesProviderCore; }
            // Stores the handle and hands the same value to the search engine.
            set { searchEngine.MessagesProvider = messagesProviderCore = value; }
        }

        public IShellObjectFolder CurrentFolder
        {
            get { return currentFolderCore; }
            // Setting appends a history entry, tracks the folder for disposal and raises both
            // events; a null folder or the folder already shown is ignored.
            set { UpdateCurrentFolder(value, true, true, true); }
        }

        private bool UpdateCurrentFolder(IShellObjectFolder value, bool addToRecentPlaces, bool updatePath, bool addToDisposable)
        {
            // Returns false for null or for the folder already shown, so no events fire;
            // SetCurrentPath treats that false as a wrong path.
            if (Object.Equals(currentFolderCore, value) || value == null) return false;

            return UpdateCurrentFolderWithoutCompare(value, addToRecentPlaces, updatePath, addToDisposable);
        }

        /// <summary>
        /// Skips the equality check. The field is set before the history entry is added, and the
        /// events fire last, so handlers see the new folder and RaiseSearchTextChanged reads the
        /// entry just selected.
        /// </summary>
        private bool UpdateCurrentFolderWithoutCompare(IShellObjectFolder value, bool addToRecentPlaces, bool updatePath, bool addToDisposable)
        {
            bool _addToDisposable = addToDisposable;
            currentFolderCore = value;
            if (addToRecentPlaces)
            {
                AddToRecentLocations(currentFolderCore);
            }
            if (_addToDisposable)
                AddToDispodable(value, !updatePath);
            RaiseCurrentFolderChanged();
            RaiseSearchTextChanged();
            return true;
        }

        public bool ShowWrongPathMessageBox { get; set; }

        /// <summary>
        /// Forward slashes become backslashes. The compare adds a trailing slash to both sides and
        /// ignores case, so with C:\Temp shown, typing c:/temp/ does nothing and records no typed
        /// path.
        /// </summary>
        public void SetCurrentPath(string path)
        {
            string preparedPath = PreparePath(path);
            if (string.Compare(CurrentFolder.GetPathFromFolder().AddEndSlash(), preparedPath.AddEndSlash(), StringComparison.InvariantCultureIgnoreCase) == 0) return;
            IShellFolderLink<IShellObjectFolder> folder = preparedPath.ConvertPathToShellFolder(MessagesProvider);
            // False comes from a null conversion result or an equal folder; both end with the
            // converted folder disposed and the wrong-path message shown.
            bool updateCondition = UpdateCurrentFolder((IShellObjectFolder)folder);
            if (updateCondition)
            {
                // The controller now owns the folder through disposableItems, so only its full
                // path is kept, and that path goes to the front of the typed paths.
                string parentPath = folder.FullPath;
                folder = null; // Protect folder from dispose.
                UpdateTypedPaths(parentPath);
            }
            else
            {
                if (folder != null) folder.Dispose();
                ShowMessageBox(path);
            }
        }

        private void ShowMessageBox(string path)
        {
            if (ShowWrongPathMessageBox)
                DevExpress.Dialogs.Core.Base.Helpers.MessageBoxHelper.ShowWrongPathMessageBox(MessagesProvider, path);
        }

        private string PreparePath(string path)
        {
            // Null or empty input becomes an empty string, so the string calls that follow never
            // get null.
            if (string.IsNullOrEmpty(path)) return string.Empty;
            return path.Replace('/', '\\');
        }

        private bool UpdateCurrentFolder(IShellObjectFolder folder)
        {
            if (folder == null) return false;
            return UpdateCurrentFolder(folder, true, false, true);
        }

        /// <summary>
        /// Records a folder to be disposed in Dispose; null is ignored.
        /// </summary>
        private void AddToDispodable(IShellObjectFolder folder, bool fromPath)
        {
            if (folder != null)
            {
                disposableItems.Add(folder);
            }
        }

        /// <summary>
        /// Stops tracking the folder and disposes it at once, so callers must not use it
        /// afterwards.
        /// </summary>
        private void RemoveFromDisposable(IShellObjectFolder folder)
        {
            if (folder == null) return;
            disposableItems.Remove(folder);
            folder.Dispose();
        }

        internal INotifyCollectionChanged RecentLocationChangedNotifier { get { return recentLocationsCore; } }
        public IEnumerable<RecentLocationInfo> RecentLocations { get { return recentLocationsCore; } }
        public int RecentLocationsCount { get { return recentLocationsCore.Count; } }

        /// <summary>
        /// Takes the position from the entry and shows its folder without adding history or
        /// ownership, since the entry already owns its folder. Null is ignored.
        /// </summary>
        public void SetRecentLocationInfo(RecentLocationInfo info)
        {
            if (info == null) return;
            currentPositionIndex = info.Index;
            UpdateCurrentFolder(info.ShellFolder, false, true, false);
        }

        public RecentLocationInfo CurrentInfo
        {
            get { return (currentPositionIndex >= 0) ? recentLocationsCore[currentPositionIndex] : null; }
        }

        /// <summary>
        /// Stores a clone, so the entry's folder does not depend on the caller's instance and is
        /// disposed with the controller. Folders that are not ICloneable, or that clone to null,
        /// are not recorded. New entries always go at the end and become current. After Backward
        /// and then a new folder, Forward is unavailable, but the skipped entries remain listed.
        /// </summary>
        private void AddToRecentLocations(IShellObjectFolder folder)
        {
            if (folder == null || !(folder is ICloneable)) return;
            //ADD CLONE FOR DISPOSE!
            IShellObjectFolder addObj = (folder as ICloneable).Clone() as IShellObjectFolder;
            if (addObj == null) return;
            disposableItems.Add(addObj);
            currentPositionIndex = recentLocationsCore.Count;
            recentLocationsCore.Add(CreateRecentLocationInfo(currentPositionIndex, addObj));
        }

        private RecentLocationInfo CreateRecentLocationInfo(int index, IShellObjectFolder folder)
        {
            // While a search is applied, entries carry the search text and the scope. Backward and
            // Forward can then restore the search text, and later searches reuse the original
            // scope.
            if (searchTextChangeLocker > 0)
                return new SearchRecentLocationInfo(index, folder, searchText, searchScopeInfo);
            return new RecentLocationInfo(index, folder);
        }

        /// <summary>
        /// With entries 0..2 at position 1, both directions are possible; at position 2 only
        /// Backward is.
        /// </summary>
        public bool CanForward { get { return recentLocationsCore.Any() && currentPositionIndex < recentLocationsCore.Count - 1; } }
        public bool CanBackward { get { return recentLocationsCore.Any() && currentPositionIndex > 0; } }

        public void Forward()
        {
            DoStep(CanForward, 1);
        }

        public void Backward()
        {
            DoStep(CanBackward, -1);
        }

        /// <summary>
        /// Moves the position, then shows that entry's folder without appending an entry, so the
        /// history is unchanged.
        /// </summary>
        private void DoStep(bool canStep, int offset)
        {
            if (!canStep) return;
            currentPositionIndex += offset;
            UpdateCurrentFolder(recentLocationsCore[currentPositionIndex].ShellFolder, false, true, false);
        }


        /// <summary>
        /// Up is unavailable without a folder or at the shell desktop, the root of the namespace.
        /// </summary>
        public bool CanUp { get { return (CurrentFolder != null && !CurrentFolder.AbsolutePidl.IsDesktopFolder()); } }
        public void Up()
        {
            if (!CanUp) return;

            IShellObjectFolder parentFolder = CurrentFolder.GetParentFolder();
            // When the previous entry is already the parent, as after opening a subfolder, that
            // entry's folder is shown and the freshly created parent is disposed. A new history
            // entry is still appended because addToRecentPlaces is true.
            if (currentPositionIndex > 0 && NativeMethods.Shell.ILIsEqual((recentLocationsCore[currentPositionIndex - 1]).ShellFolder.AbsolutePidl, parentFolder.AbsolutePidl))
            {
                UpdateCurrentFolder(recentLocationsCore[currentPositionIndex - 1].ShellFolder, true, true, false);
                parentFolder.Dispose();
            }
            else
            {
                // Registered here because the update below passes addToDisposable false.
                AddToDispodable(parentFolder, true);
                UpdateCurrentFolder(parentFolder, true, true, false);
            }
        }

        /// <summary>
        /// Drops the current entry, disposes its folder and shows the previous one. At position 0
        /// the index becomes -1 and nothing is removed.
        /// </summary>
        public void Rollback()
        {
            var currentInfo = CurrentInfo;
            currentPositionIndex--;
            if (currentPositionIndex < 0) return;

            recentLocationsCore.Remove(currentInfo);
            RemoveFromDisposable(currentInfo.ShellFolder);
            SetRecentLocationInfo(CurrentInfo);
        }

        #region events
        public event EventHandler CurrentFolderChanged;
        protected void RaiseCurrentFolderChanged()
        {
            if (CurrentFolderChanged != null)
            {
                CurrentFolderChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        /// <summary>
        /// Runs once. It clears the history, saves typed paths to the registry, then disposes every
        /// tracked folder and the search engine.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                recentLocationsCore.Clear();
                recentLocationsCore = null;
                SaveTypedPaths();
                foreach (var item in disposableItems)
                    item.Dispose();
                searchEngine.Dispose();
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Moves the path to the front and drops case-insensitive duplicates: with [C:\B, C:\A],
        /// passing c:\a gives [c:\a, C:\B].
        /// </summary>
        private void UpdateTypedPaths(string currentPathValue)
        {
            typedPathsUpdated = true;
            typedPathsList.RemoveAll(x => String.Compare(x, currentPathValue, true) == 0);
            typedPathsList.Insert(0, currentPathValue);
        }

        public string[] TypedPaths
        {
            get
            {
                // Returns a copy, so callers cannot change the stored list; the first read loads
                // it from the registry.
                return typedPathsList.ToArray();
            }
        }

        /// <summary>
        /// Skipped unless a path was typed. Every url-matching value is deleted and the list is
        /// rewritten as url1, url2, and so on in list order. The key is created only when it is
        /// missing and there is something to write.
        /// </summary>
        private void SaveTypedPaths()
        {
            if (typedPathsUpdated)
            {
                using (RegistryKey typedPathsKey = Registry.CurrentUser.OpenSubKey(typedPathsKeyString, true))
                {
                    if (typedPathsKey != null)
                    {
                        RemoveTypedPaths(typedPathsKey);
                        if (typedPathsList.Any())
                        {
                            WriteTypedPaths(typedPathsKey);
                        }
                    }
                    else
                    {
                        if (typedPathsList.Any())
                        {
                            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(typedPathsKeyString, RegistryKeyPermissionCheck.ReadWriteSubTree))
                            {
                                WriteTypedPaths(key);
                            }
                        }
                    }
                }
            }
        }

        private static void RemoveTypedPaths(RegistryKey typedPathsKey)
        {
            var urlValues = typedPathsKey.GetValueNames().Where(x => Regex.IsMatch(x, pathMask));
            foreach (var value in urlValues)
            {
                typedPathsKey.DeleteValue(value, false);
            }
        }

        private void WriteTypedPaths(RegistryKey typedPathsKey)
        {
            // Reads the backing list directly. It is already loaded, because typedPathsUpdated is
            // set only inside UpdateTypedPaths, which uses typedPathsList.
            for (int i = 0; i < typedPathsCore.Count; i++)
            {
                typedPathsKey.SetValue("url" + (i + 1), typedPathsCore[i], RegistryValueKind.String);
            }
        }

        /// <summary>
        /// Navigates to the deepest existing directory of a path that is absolute or relative to
        /// the current folder, walking down from the current folder through its subfolders. Returns
        /// false for a blank path, when no directory exists, or when the shell cannot resolve the
        /// path.
        /// </summary>
        public bool TryNavigateByPath(string path)
        {
            IShellObjectFolder temp = CurrentFolder;

            if (temp == null || PathNotValid(path))
                return false;

            string preparedPath = path;
            // First tried as given. Directory.Exists resolves a relative path against the process
            // working directory, so the fallback joins it to the current folder: with C:\Data
            // shown, "Reports\Old" becomes C:\Data\Reports\Old.
            preparedPath = GetExistDirectoryPath(preparedPath);
            if (PathNotValid(preparedPath))
            {
                preparedPath = temp.FullPath.AddEndSlash() + path;
                preparedPath = GetExistDirectoryPath(preparedPath);
                if (PathNotValid(preparedPath))
                    return false;
            }

            // Index 0 is the target, followed by each ancestor up to the current folder, which
            // comes last. A target that is not under the current folder leaves only itself in the
            // list.
            List<IntPtr> pidls = NavigationHelper.GetFullAbsolutePidlPaths(preparedPath, temp.AbsolutePidl);

            // A zero first entry means the shell could not turn the path into an item ID list.
            if ((pidls.Count == 1) && (pidls[0] == IntPtr.Zero))
            {
                ShowMessageBox(path);
                NavigationHelper.FreePidls(pidls);
                return false;
            }

            // Starts at the child of the current folder and walks toward the target. With C:\
            // shown and target C:\A\B, the list is [B, A, C:\]: i = 1 finds A, then i = 0 finds B.
            // A level that is not found stops the walk at the deepest folder reached.
            int i = pidls.Count - 2;
            for (; i >= 0; i--)
            {
                if (!temp.SubFoldersInfo.CollectionEnumerated)
                {
                    // Subfolders are enumerated on demand, so the lookup below can see them.
                    temp.SubFoldersInfo.ForceCreateCollection();
                }
                IShellObjectFolder childFolder = temp.SubFoldersInfo.FirstOrDefault(x => NativeMethods.Shell.ILIsEqual(x.AbsolutePidl, pidls[i]));
                if (childFolder != null)
                {
                    temp = childFolder;
                }
                else
                {
                    break;
                }
            }
            // Every item ID list, including the target's, is freed here.
            NavigationHelper.FreePidls(pidls);
            // If the walk did not move, this is the folder already shown, and the setter ignores
            // it.
            CurrentFolder = temp;
            return true;
        }

        private static bool PathNotValid(string path)
        {
            return string.IsNullOrEmpty(path) || string.IsNullOrWhiteSpace(path);
        }

        /// <summary>
        /// Trims trailing components until an existing directory is found, then returns its full
        /// path. Example: C:\Data\Missing\ becomes C:\Data\Missing, then C:\Data, which exists and
        /// is returned. Returns empty if no directory exists.
        /// </summary>
        private static string GetExistDirectoryPath(string path)
        {
            string preparedPath = path;
            while (!string.IsNullOrWhiteSpace(preparedPath))
            {
                bool isDirectoryExists = Directory.Exists(preparedPath);
                if (!isDirectoryExists)
                {
                    preparedPath = preparedPath.TrimEnd('\\');
                    int lastSlashIndex = preparedPath.LastIndexOf('\\');
                    // A remainder without any backslash, such as "Missing", cannot be shortened
                    // further.
                    if (lastSlashIndex < 0)
                    {
                        preparedPath = string.Empty;
                        break;
                    }
                    preparedPath = preparedPath.Remove(lastSlashIndex);
                }
                else
                {
                    preparedPath = Path.GetFullPath(preparedPath);
                    break;
                }
            }
            return preparedPath;
        }

        /// <summary>
        /// The text and scope are stored before the update because CreateRecentLocationInfo reads
        /// them.
        /// </summary>
        public void Search(string text)
        {
            searchText = text;
            searchScopeInfo = GetSearchScope();
            IShellObjectFolder searchResult = searchEngine.Search(searchScopeInfo.ShellFolder, text);
            UpdateCurrentFolder(searchScopeInfo, searchResult);
        }

        private RecentLocationInfo GetSearchScope()
        {
            // While a search result is shown, its scope entry is used, so a new search runs over
            // the original folder rather than over the previous results.
            return CurrentInfo is SearchRecentLocationInfo ? ((SearchRecentLocationInfo)CurrentInfo).SearchScopeInfo : CurrentInfo;
        }

        private void UpdateCurrentFolder(RecentLocationInfo searchScope, IShellObjectFolder searchResult)
        {
            // The counter turns entries created below into search entries. It also keeps the
            // folder change from raising SearchTextChanged.
            searchTextChangeLocker++;
            if (searchResult == null)
                SetRecentLocationInfo(searchScope);
            else
            {
                RecentLocationInfo currentInfo = CurrentInfo;
                if (currentInfo is SearchRecentLocationInfo)
                {
                    // A search made while a search entry is shown replaces that entry in place
                    // instead of appending one. The old result folder is untracked and disposed,
                    // and the update below registers the new one and always applies it.
                    recentLocationsCore[currentPositionIndex] = CreateRecentLocationInfo(currentInfo.Index, searchResult);
                    disposableItems.Remove(currentInfo.ShellFolder);
                    currentInfo.ShellFolder.Dispose();
                    UpdateCurrentFolderWithoutCompare(searchResult, false, true, true);
                }
                else
                {
                    // From a normal folder, the result is set like any other folder, which appends
                    // a new search entry.
                    CurrentFolder = searchResult;
                }
            }
            searchTextChangeLocker--;
        }

        private void RaiseSearchTextChanged()
        {
            // No event is raised before any history exists or while a search is being applied.
            if (searchTextChangeLocker > 0 || currentPositionIndex < 0) return;
            RecentLocationInfo currInfo = recentLocationsCore[currentPositionIndex];
            // Entries that are not searches report null, so listeners can clear their search text.
            string text = currInfo is SearchRecentLocationInfo ? ((SearchRecentLocationInfo)currInfo).SearchText : null;
            RaiseSearchTextChanged(text); 
        }

        public event EventHandler<SearchTextChangeEventArgs> SearchTextChanged;
        private void RaiseSearchTextChanged(string text)
        {
            var handler = SearchTextChanged;
            if (handler != null)
                handler(this, new SearchTextChangeEventArgs(text));
        }
    }

    static class NavigationControllerExtensions
    {
        public static string QueryCurrentPath(this INavigationController controller)
        {
            return controller.CurrentFolder.GetPathFromFolder();
        }
    }
}
