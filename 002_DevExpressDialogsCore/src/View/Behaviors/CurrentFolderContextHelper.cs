/*
 * Prepares requested items when the current shell folder is an archive-like storage, so they can
 * be used as ordinary files or navigated into. CalcContextInfo sorts the folder into the Normal,
 * Archive or Undefined context. For archives, the context path is a hidden folder under the local
 * INetCache\IE directory, named by a hex string of the folder's identifying text.
 * TryPrepareInContext binds the folder's IStorage and matches work items against the storage's
 * element names by name without extension. It then splits the matches into sub-storages, which are
 * to be navigated, and plain elements, which are copied out into the cache folder. Only the
 * Archive context can produce a state other than Unprepared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.ComInterfaces;
using static DevExpress.Dialogs.Core.Base.Constants;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Helpers;
using DevExpress.Dialogs.Core.Base.Structures;
using DevExpress.Dialogs.Core.Items;
namespace DevExpress.Dialogs.Core.View.Behaviors {
    /// <summary>
    /// Path is the folder's own path in the Normal context, the cache folder path in the Archive
    /// context, and empty when Undefined.
    /// </summary>
    internal class CurrentFolderContextInfo {
        public CurrentFolderContextInfo(AcceptContext context, string path) {
            Context = context;
            Path = path;
        }
        public AcceptContext Context { get; private set; }
        public string Path { get; private set; }
    }
    internal static class CurrentFolderContextHelper {
        /// <summary>
        /// Two names match when equal or when they share a name without extension, e.g.
        /// "report.txt" and "report.doc"; the hash uses the same stripped name so such pairs land
        /// in one bucket.
        /// </summary>
        class NamesComparer : IEqualityComparer<string> {
            static NamesComparer() {
                NamesComparer.Default = new NamesComparer();
            }
            public bool Equals(string x, string y) {
                return x == y || Path.GetFileNameWithoutExtension(x) == Path.GetFileNameWithoutExtension(y);
            }
            public int GetHashCode(string obj) {
                if(!StringHelper.IsValidFileName(obj))
                    return obj.GetHashCode();
                string nick = Path.GetFileNameWithoutExtension(obj);
                return nick.GetHashCode();
            }
            public static NamesComparer Default { get; private set; }
        }
        /// <summary>
        /// Relative to LocalApplicationData; archive copies are placed below this folder.
        /// </summary>
        const string cacheSuffics = @"Microsoft\Windows\INetCache\IE";
        static string GetCachePath() {
            string localData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            return Path.Combine(localData, cacheSuffics);
        }
        /// <summary>
        /// The same identifying text always maps to the same cache subfolder, so repeated
        /// preparations of one archive reuse it.
        /// </summary>
        static string GetFolderCachePath(string someFolderInfo) {
            string cacheDir = GetCachePath();
            string child = StringHelper.GetHexString(someFolderInfo);
            return Path.Combine(cacheDir, child);
        }
        /// <summary>
        /// Folders with a file-system path are Archive only if the shell reports them as archives;
        /// folders without a path still count as Archive when their pidl has SFGAO.STORAGE, keyed
        /// by EditingText instead of a path.
        /// </summary>
        static CurrentFolderContextInfo CalcContextInfo(IShellObjectFolder folder) {
            string currentFolderPath = DialogsShellHelper.GetPathFromFolder(folder);
            if(!string.IsNullOrEmpty(currentFolderPath)) {
                bool isArchive = DialogsShellHelper.IsArchive(folder);
                if(isArchive) {
                    string cachedPath = GetFolderCachePath(currentFolderPath);
                    return new CurrentFolderContextInfo(AcceptContext.Archive, cachedPath);
                }
                return new CurrentFolderContextInfo(AcceptContext.Normal, currentFolderPath);
            }
            if(folder.AbsolutePidl.IsAttributeSet(SFGAO.STORAGE)) {
                string cachedPath = GetFolderCachePath(folder.EditingText);
                return new CurrentFolderContextInfo(AcceptContext.Archive, cachedPath);
            }
            return new CurrentFolderContextInfo(AcceptContext.Undefined, string.Empty);
        }
        /// <summary>
        /// Copies each element with MoveMode.Copy, so the archive is left unchanged, under an
        /// index-prefixed name, e.g. "a.txt" and "b.txt" become "[1]a.txt" and "[2]b.txt". The
        /// index advances even when a copy fails, and only successful copies are returned, so the
        /// result can be shorter than the input.
        /// </summary>
        static IEnumerable<string> MoveItemsIntoDestinationDirectory(IEnumerable<string> names,
            string destinationFolderPath, IStorage sourceStorage) {
            IShellItem destinationItem = NativeMethods.Shell.CreateItemFromPath<IShellItem>(
                destinationFolderPath, Interfaces.IShellItemGuid);
            IStorage destinationStorage = NativeMethods.Shell.ShellItemObjectBindToHandler<IStorage>(destinationItem,
                Base.Constants.BHID.Storage, Interfaces.IStorageGuid);
            // The shell item is needed only to bind the destination storage, so it is released at
            // once.
            MarshalHelper.ReleaseComObject(destinationItem);
            var result = new List<string>();
            int index = 1;
            foreach(var name in names) {
                string newName = string.Format("[{0}]{1}", index++, name);
                string newPathName = System.IO.Path.Combine(destinationFolderPath, newName);
                int hr = sourceStorage.MoveElementTo(name, destinationStorage, newName, MoveMode.Copy);
                if(hr == NativeMethods.S_OK)
                    result.Add(newPathName);
            }
            MarshalHelper.ReleaseComObject(destinationStorage);
            return result;
        }
        /// <summary>
        /// An existing folder is left as is, attributes included; a newly created one is marked
        /// hidden.
        /// </summary>
        static void CreateDestinationFolderIfNeeded(string path) {
            if(!Directory.Exists(path)) {
                DirectoryInfo directoryInfo = Directory.CreateDirectory(path);
                directoryInfo.Attributes |= FileAttributes.Hidden;
            }
        }
        /// <summary>
        /// Lists top-level element names only; each native name buffer is freed after being copied
        /// into a managed string. Enumeration stops at the first call that does not return S_OK
        /// with exactly one element, and an enumeration failure yields an empty sequence.
        /// </summary>
        static IEnumerable<string> GetItemsNamesFromStorage(IStorage sourceStorage) {
            IEnumSTATSTG enumerator;
            int hr = sourceStorage.EnumElements(0, IntPtr.Zero, 0, out enumerator);
            if(hr == NativeMethods.S_OK) {
                var result = new List<string>();
                STATSTG stat;
                uint celtFetched = 0;
                while(enumerator.Next(1, out stat, out celtFetched) == NativeMethods.S_OK && celtFetched == 1) {
                    result.Add(MarshalHelper.PtrToStringAuto(stat.pwcsName));
                    NativeMethods.CoTaskMemFree(stat.pwcsName);
                }
                MarshalHelper.ReleaseComObject(enumerator);
                return result;
            }
            return Enumerable.Empty<string>();
        }
        /// <summary>
        /// The result is Unprepared when the context is not Archive, the storage cannot be bound,
        /// workItems is null, or nothing matches. It is NeedNavigate when every match is a
        /// sub-storage. It is Prepared when at least one plain element exists; those elements are
        /// copied out and any sub-storage matches are dropped. sourceStorage is released on every
        /// path once bound.
        /// </summary>
        public static CurrentContextPreparedInfo<TItem> TryPrepareInContext<TItem>(IShellObjectFolder folder, TItem[] workItems,
            Func<IEnumerable<Tuple<TItem, string>>, IEnumerable<string>, IEnumerable<Tuple<TItem, string>>> filter, Func<TItem, string> converter) {
            CurrentFolderContextInfo info = CalcContextInfo(folder);
            if(info.Context == AcceptContext.Archive) {
                IStorage sourceStorage = NativeMethods.Shell.ShellItemObjectBindToHandler<IStorage>(folder,
                    Base.Constants.BHID.Storage, Interfaces.IStorageGuid);
                if(sourceStorage == null)
                    return new CurrentContextPreparedInfo<TItem>(info, PreparedState.Unprepared, null, null);
                try {
                    if(workItems == null)
                        return new CurrentContextPreparedInfo<TItem>(info, PreparedState.Unprepared, null, null);
                    IEnumerable<string> allStorageItems = GetItemsNamesFromStorage(sourceStorage);
                    IEnumerable<Tuple<TItem, string>> resultItems = FilterItems(allStorageItems, workItems, filter, converter);
                    IEnumerable<Tuple<TItem, string>> resultedItems = resultItems;
                    if(!resultedItems.Any())
                        return new CurrentContextPreparedInfo<TItem>(info, PreparedState.Unprepared, null, null);
                    var separatedItems = SeparateItems(sourceStorage, resultedItems);
                    IEnumerable<string> itemsForMove = separatedItems.Item1;
                    IEnumerable<TItem> itemForMove = separatedItems.Item2;
                    IEnumerable<string> itemsForNavigate = separatedItems.Item3;
                    IEnumerable<TItem> itemForNavigate = separatedItems.Item4;
                    if(!itemsForMove.Any())
                        return new CurrentContextPreparedInfo<TItem>(info, PreparedState.NeedNavigate, itemsForNavigate, itemForNavigate);
                    // The destination must exist before its IStorage can be bound in
                    // MoveItemsIntoDestinationDirectory.
                    CreateDestinationFolderIfNeeded(info.Path);
                    IEnumerable<string> outputNames = MoveItemsIntoDestinationDirectory(itemsForMove, info.Path, sourceStorage);
                    // outputNames lists only successful copies, so its count can be less than that
                    // of itemForMove.
                    return new CurrentContextPreparedInfo<TItem>(info, PreparedState.Prepared, outputNames, itemForMove);
                } finally {
                    MarshalHelper.ReleaseComObject(sourceStorage);
                }
            }
            return new CurrentContextPreparedInfo<TItem>(info, PreparedState.Unprepared, null, null);
        }
        /// <summary>
        /// Inner-joins work items (via converter) with storage names using NamesComparer, pairing
        /// each item with the actual storage name. One item can pair with several names, e.g. "a"
        /// with both "a.txt" and "a.doc". The optional filter then receives these pairs plus the
        /// full name list.
        /// </summary>
        static IEnumerable<Tuple<TItem, string>> FilterItems<TItem>(IEnumerable<string> allStorageItems, TItem[] workItems,
            Func<IEnumerable<Tuple<TItem, string>>, IEnumerable<string>, IEnumerable<Tuple<TItem, string>>> filter, Func<TItem, string> converter) {
            var testItems = workItems.Join(allStorageItems, x => converter(x), y => y, (x, y) => Tuple.Create(x, y),
                NamesComparer.Default).ToArray();
            if(filter == null)
                return testItems;
            return filter(testItems, allStorageItems);
        }
        /// <summary>
        /// A match that opens as a read-only sub-storage is sent to navigation and released
        /// immediately; anything else is sent to copying. Both lists keep the input order.
        /// </summary>
        static Tuple<IEnumerable<string>, IEnumerable<TItem>, IEnumerable<string>, IEnumerable<TItem>>
            SeparateItems<TItem>(IStorage storage, IEnumerable<Tuple<TItem, string>> testItems) {
            var itemsForMove = new List<string>();
            var itemsForNavigate = new List<string>();
            var itemForMove = new List<TItem>();
            var itemForNavigate = new List<TItem>();
            foreach(var testItem in testItems) {
                IStorage sourceFolderStorage;
                int hr = storage.OpenStorage(testItem.Item2, IntPtr.Zero, STGM.STGM_READ,
                  IntPtr.Zero, 0, out sourceFolderStorage);
                if(hr == NativeMethods.S_OK) {
                    MarshalHelper.ReleaseComObject(sourceFolderStorage);
                    itemsForNavigate.Add(testItem.Item2);
                    itemForNavigate.Add(testItem.Item1);
                    continue;
                }
                itemsForMove.Add(testItem.Item2);
                itemForMove.Add(testItem.Item1);
            }
            return Tuple.Create(itemsForMove as IEnumerable<string>, itemForMove as IEnumerable<TItem>,
                itemsForNavigate as IEnumerable<string>, itemForNavigate as IEnumerable<TItem>);
        }
    }
}
