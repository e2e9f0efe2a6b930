/*
 * Converts between absolute shell item ID lists (pidls) and folder objects. GetAbsolutePidlPaths
 * lists a pidl's ancestors up to a root through repeated SHBindToParent calls, and
 * GetFullAbsolutePidlPaths puts the target itself in front. NavigateToFolder then walks down from
 * the root folder, matching each pidl against subfolders that are already enumerated. The lists
 * hold shell-allocated pidls that callers release with FreePidls.
 */
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.Helpers;
using DevExpress.Dialogs.Core.Items;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Dialogs.Core.Navigation
{
    static class NavigationHelper
    {
        /// <summary>
        /// Returns the ancestors nearest first, ending with a pidl equal to rootFolderPidl; for
        /// C:\A\B with root C:\ the list is [C:\A, C:\]. The list is empty when absolutePidl is
        /// zero or not under the root.
        /// </summary>
        public static List<IntPtr> GetAbsolutePidlPaths(IntPtr absolutePidl, IntPtr rootFolderPidl)
        {
            IntPtr currentPidl = absolutePidl;
            List<IntPtr> result = new List<IntPtr>();
            if (absolutePidl == IntPtr.Zero || !NativeMethods.Shell.ILIsParent(rootFolderPidl, absolutePidl, false)) return result;
            while (!NativeMethods.Shell.ILIsEqual(currentPidl, rootFolderPidl))
            {
                IntPtr parent;
                IntPtr childPidl;

                int shBindToParentResult = NativeMethods.Shell.SHBindToParent(currentPidl, ref DevExpress.Dialogs.Core.Base.Constants.Interfaces.IShellFolderGuid, out parent, out childPidl);
                // On a bind failure the partial list is freed and emptied, so callers see the same
                // result as for an item outside the root.
                if (shBindToParentResult != HResult.S_OK)
                {
                    FreePidls(result);
                    result.Clear();
                    break;
                }
                NativeMethods.Shell.SHGetIDListFromObject(parent, out currentPidl);
                // The parent folder interface is released once its item ID list has been read.
                MarshalHelper.Release(parent);
                result.Add(currentPidl);
            }
            return result;
        }

        public static List<IntPtr> GetFullAbsolutePidlPaths(string path, IntPtr rootFolder)
        {
            IntPtr absolutePidl = NativeMethods.Shell.GetIDListFromPath(path);
            return GetFullAbsolutePidlPaths(absolutePidl, rootFolder);
        }

        public static List<IntPtr> GetFullAbsolutePidlPaths(IntPtr absolutePidl, IntPtr rootFolder)
        {
            List<IntPtr> result = NavigationHelper.GetAbsolutePidlPaths(absolutePidl, rootFolder);
            // Index 0 is the target and the last entry is the root; the target pidl comes from the
            // caller or from GetIDListFromPath.
            result.Insert(0, absolutePidl);
            return result;
        }

        /// <summary>
        /// Frees each pidl from beginIndex on with CoTaskMemFree; the list itself is left
        /// unchanged.
        /// </summary>
        public static void FreePidls(List<IntPtr> pidls, int beginIndex = 0)
        {
            if (pidls == null) return;
            for (int i = beginIndex; i < pidls.Count; i++)
            {
                NativeMethods.CoTaskMemFree(pidls[i]);
            }
        }

        public static IShellFolderLink<IShellObjectFolder> NavigateToFolder(List<IntPtr> absolutePidlsPath, IShellObjectFolder rootFolder)
        {
            IShellObjectFolder result = rootFolder;
            // Starts one level below the root's position and walks toward index 0. If the root is
            // not in the list, FindIndex gives -1, i becomes -2 and the root itself is returned.
            int i = absolutePidlsPath.FindIndex(x => NativeMethods.Shell.ILIsEqual(x, rootFolder.AbsolutePidl)) - 1;
            for (; i > -1; i--)
            {
                // Subfolders are not enumerated here; a level that has not been enumerated yields
                // null instead.
                if (result == null || !result.SubFoldersInfo.CollectionEnumerated)
                {
                    result = null;
                    break;
                }
                result = result.SubFoldersInfo.FirstOrDefault(x => NativeMethods.Shell.ILIsEqual(x.AbsolutePidl, absolutePidlsPath[i]));
            }
            // A folder that is not an IShellFolderLink comes back as null.
            return result as IShellFolderLink<IShellObjectFolder>;
        }

        public static IShellFolderLink<IShellObjectFolder> GetParentFolder(IntPtr absolutePidl, IShellObjectFolder rootFolder)
        {
            // The target is not in this list, so navigation ends at index 0, the immediate parent.
            var absulutePidls = GetAbsolutePidlPaths(absolutePidl, rootFolder.AbsolutePidl);
            if (!absulutePidls.Any())
                return null;
            IShellFolderLink<IShellObjectFolder> folder = NavigationHelper.NavigateToFolder(absulutePidls, rootFolder);
            FreePidls(absulutePidls);
            return folder;
        }

        public static IShellFolderLink<IShellObjectFolder> FindFolder(IntPtr absolutePidl, IShellObjectFolder rootFolder)
        {
            var absulutePidls = NavigationHelper.GetFullAbsolutePidlPaths(absolutePidl, rootFolder.AbsolutePidl);
            // A single entry means no ancestors were found. That is accepted only when the target
            // is the root itself, in which case the root is returned.
            if (absulutePidls.Count == 1 && !NativeMethods.Shell.ILIsEqual(absolutePidl, rootFolder.AbsolutePidl))
                return null;
            IShellFolderLink<IShellObjectFolder> folder = NavigationHelper.NavigateToFolder(absulutePidls, rootFolder);
            // Index 0 is the caller's absolutePidl, so only the ancestors are freed.
            FreePidls(absulutePidls, 1);
            return folder;
        }
    }
}
