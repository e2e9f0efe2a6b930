/*
 * Sorts typed or selected path text into SeparateInfo records, each tagged with an InfoType. The
 * InfoType tells callers whether the text is an existing folder, an item inside an existing
 * folder, or invalid. SeparateText splits the input into sub-names and passes each one through
 * GetSeparateInfo, using the current folder as a fallback parent for text that does not resolve on
 * its own. The IShellObject overload applies the same check to selected shell items, using their
 * file-system paths. Folder existence is decided by converting the path to a shell folder, not by
 * querying the file system directly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.Helpers;
using DevExpress.Dialogs.Core.Items;
namespace DevExpress.Dialogs.Core.View.Behaviors {
    internal static class AcceptHelper {
        /// <summary>
        /// Returns one entry per sub-name, in input order; currentFolderPath must not be null
        /// because the parent retry appends text to it.
        /// </summary>
        public static SeparateInfo[] SeparateText(string text, string currentFolderPath) {
            Debug.Assert(currentFolderPath != null, "AcceptHelper: currentFolderPath is null");
            string[] itemSubNames = StringHelper.SplitSubNames(text);
            SeparateInfo[] result = new SeparateInfo[itemSubNames.Length];
            for(int i = 0; i < itemSubNames.Length; i++) {
                result[i] = GetSeparateInfo(itemSubNames[i], itemSubNames[i], currentFolderPath, true);
            }
            return result;
        }
        /// <summary>
        /// Checks run in a fixed order: empty text gives InvalidFolderPathChars; a rooted existing
        /// folder gives ValidFolderPath; an existing containing folder gives SomeItem, or
        /// InvalidItemNameChars if the name is bad; otherwise, only when tryWithParent is set, the
        /// text is retried once relative to parentFullPath. Any exception is swallowed and ends as
        /// FolderPathNotExists.
        /// </summary>
        public static SeparateInfo GetSeparateInfo(string currentItemText, string originItemText, string parentFullPath, bool tryWithParent) {
            bool isDirectoryExist;
            try {
                if(string.IsNullOrEmpty(currentItemText))
                    return new SeparateInfo(currentItemText, originItemText, InfoType.InvalidFolderPathChars);
                isDirectoryExist = IsDirectoryExistAndFullPath(currentItemText);
                if(isDirectoryExist) {
                    // Folder results store the normalized full path with a trailing separator,
                    // while Name keeps the text the user typed.
                    string fullPath = PrepareToFullPathIsDirectory(currentItemText);
                    return new SeparateInfo(fullPath, originItemText, InfoType.ValidFolderPath);
                }
                string path = StringHelper.GetDirectoryName(currentItemText);
                // On the first pass an invalid directory part is tolerated, so relative text can
                // still reach the parent retry below.
                if(!StringHelper.IsValidPath(path) && !tryWithParent)
                    return new SeparateInfo(currentItemText, originItemText, InfoType.InvalidFolderPathChars);
                bool isDirectoryExist2 = IsDirectoryExistAndFullPath(path);
                if(isDirectoryExist2) {
                    if(!StringHelper.IsValidFileName(StringHelper.GetFileName(currentItemText)))
                        return new SeparateInfo(currentItemText, originItemText, InfoType.InvalidItemNameChars);
                    string fullPath2 = Path.GetFullPath(currentItemText);
                    return new SeparateInfo(fullPath2, originItemText, InfoType.SomeItem);
                }
                if(tryWithParent) {
                    // The join keeps exactly one backslash, e.g. parent "C:\Data\" and text
                    // "\sub\a.txt" give "C:\Data\sub\a.txt"; passing false makes this the only
                    // retry.
                    SeparateInfo tryWithParentInfo = GetSeparateInfo(parentFullPath.TrimEnd('\\') + "\\" + currentItemText.TrimStart('\\'), currentItemText, parentFullPath, false);
                    // For folder or error results the resolved type is kept but the path reverts
                    // to the unjoined text; item results (SomeItem, InvalidItemNameChars, None)
                    // are returned with the joined full path.
                    if(tryWithParentInfo.Type != InfoType.None && tryWithParentInfo.Type != InfoType.SomeItem && tryWithParentInfo.Type != InfoType.InvalidItemNameChars)
                        return new SeparateInfo(currentItemText, originItemText, tryWithParentInfo.Type);
                    return tryWithParentInfo;
                }
            } catch {
            }
            // Reached when no check matched, or when an exception was swallowed above.
            return new SeparateInfo(currentItemText, originItemText, InfoType.FolderPathNotExists);
        }
        /// <summary>
        /// Folders default to None and other objects to SomeItem; when the item has a FullPath, the
        /// path-based result replaces that default, with no parent retry.
        /// </summary>
        public static SelectionSeparateInfo GetSeparateInfo(IShellObject item) {
            InfoType infoType = item is IShellObjectFolder ? InfoType.None : InfoType.SomeItem;
            string text = item.FullText;
            if(!string.IsNullOrEmpty(item.FullPath)) {
                SeparateInfo separateInfo = GetSeparateInfo(item.FullPath, text, string.Empty, false);
                InfoType type = separateInfo == null ? infoType : separateInfo.Type;
                return new SelectionSeparateInfo(item, item.FullPath, text, type);
            }
            // Items without a file-system path keep the default type and get an empty path.
            return new SelectionSeparateInfo(item, string.Empty, text, infoType);
        }
        static string PrepareToFullPathIsDirectory(string path) {
            string directoryPath = PrepareDirectoryPath(path);
            return Path.GetFullPath(directoryPath);
        }
        static string PrepareDirectoryPath(string path) {
            return StringHelper.AddEndSlash(path);
        }
        /// <summary>
        /// Relative or invalid paths are always false, which is why relative text depends on the
        /// parent retry; the shell link obtained for the check is disposed before returning.
        /// </summary>
        internal static bool IsDirectoryExistAndFullPath(string path) {
            if(!StringHelper.IsValidPath(path) || !Path.IsPathRooted(path))
                return false;
            string value = StringHelper.PathCanonicalize(PrepareDirectoryPath(path));
            IShellFolderLink<IShellObjectFolder> item = DialogsShellHelper.ConvertPathToShellFolder(value, IntPtr.Zero);
            if(item != null) {
                bool isDirectory = DialogsShellHelper.IsDirectory(item);
                item.Dispose();
                return isDirectory;
            }
            return false;
        }
    }
    /// <summary>
    /// FullItemPath holds either a resolved full path or the raw text, depending on which branch
    /// produced the record; Name keeps the text as originally entered.
    /// </summary>
    internal class SeparateInfo {
        public SeparateInfo(string fullPath, string name, InfoType type) {
            FullItemPath = fullPath;
            Name = name;
            Type = type;
        }
        public string FullItemPath { get; private set; }
        public string Name { get; private set; }
        public InfoType Type { get; private set; }
        /// <summary>
        /// Classifies the directory part of FullItemPath without a parent retry; because
        /// GetSeparateInfo builds plain SeparateInfo objects, asking for a derived TParent yields
        /// null through the as cast.
        /// </summary>
        public virtual TParent GetParentSeparateInfo<TParent>() where TParent : SeparateInfo {
            string parentFullPath = StringHelper.GetDirectoryName(FullItemPath);
            return AcceptHelper.GetSeparateInfo(parentFullPath, Name, string.Empty, false) as TParent;
        }
    }
    /// <summary>
    /// Adds the shell object the record was built from, for selections made in the view.
    /// </summary>
    internal class SelectionSeparateInfo : SeparateInfo {
        public SelectionSeparateInfo(IShellObject item, string fullPath, string name, InfoType type) : base(fullPath, name, type) {
            Item = item;
        }
        public IShellObject Item { get; private set; }
    }
    /// <summary>
    /// Only InvalidItemNameChars and SomeItem count as item info; every other value, including None
    /// and the error types, counts as folder info.
    /// </summary>
    public static class InfoTypeHelper {
        public static bool IsItemInfo(InfoType type) {
            return type == InfoType.InvalidItemNameChars || type == InfoType.SomeItem;
        }
        public static bool IsFolderInfo(InfoType type) {
            return !IsItemInfo(type);
        }
        /// <summary>
        /// Inside an archive context, only existing items or valid folder paths are accepted.
        /// </summary>
        public static bool ArchiveContextValidItemInfo(InfoType type) {
            return type == InfoType.SomeItem || type == InfoType.ValidFolderPath;
        }
    }
    /// <summary>
    /// Result of TryPrepareInContext: both sequences are null when State is Unprepared, otherwise
    /// they hold names or paths alongside the matching work items.
    /// </summary>
    internal class CurrentContextPreparedInfo<TItem> {
        public CurrentContextPreparedInfo(CurrentFolderContextInfo contextInfo, PreparedState state, IEnumerable<string> resultNames, IEnumerable<TItem> resultItems) {
            ContextInfo = contextInfo;
            State = state;
            ResultItemPaths = resultNames;
            ResultItems = resultItems;
        }
        public CurrentFolderContextInfo ContextInfo { get; private set; }
        public PreparedState State { get; private set; }
        public IEnumerable<string> ResultItemPaths { get; private set; }
        public IEnumerable<TItem> ResultItems { get; private set; }
    }
}
