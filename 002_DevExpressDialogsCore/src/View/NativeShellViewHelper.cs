/*
 * Creates an IShellView for a shell folder by trying three sources in order: the folder's
 * view-object handler, CreateViewObject on an IShellFolder, and the system default view from
 * SHCreateShellFolderView. The first non-null view is returned, or null if all three fail. The two
 * private helpers bind IShellFolder for the current folder, run a callback, and release the COM
 * object afterwards (plus the parent folder, where one was obtained).
 */
using System;
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.ComInterfaces;
using static DevExpress.Dialogs.Core.Base.Constants;
using DevExpress.Dialogs.Core.Base.Helpers;
using DevExpress.Dialogs.Core.Base.Structures;
using DevExpress.Dialogs.Core.Items;
namespace DevExpress.Dialogs.Core.View {
    internal static class NativeShellViewHelper {
        public static IShellView TryCreateShellView(IShellObjectFolder currentFolder) {
            IShellView viewObject = TryCreateViewFromBindToHandler(currentFolder);
            if(viewObject != null)
                return viewObject;
            viewObject = TryCreateViewFromParentFolder(currentFolder);
            if(viewObject != null)
                return viewObject;
            return TryCreateDefView(currentFolder);
        }
        internal static IShellView TryCreateViewFromBindToHandler(IShellObjectFolder currentFolder) {
            return NativeMethods.Shell.ShellItemObjectBindToHandler<IShellView>(currentFolder, BHID.SFViewObject, Interfaces.IShellViewGuid);
        }
        /// <summary>
        /// Runs only when the folder has a parent, but CreateViewObject is called on the current
        /// folder's IShellFolder, with MessagesProvider as owner. After the typed wrapper is made,
        /// the raw pointer's reference is released.
        /// </summary>
        internal static IShellView TryCreateViewFromParentFolder(IShellObjectFolder currentFolder) {
            return DoActionAcrossParentFolder(currentFolder, (parentShellObject, parentIShellFolder) => {
                IntPtr parentShellViewPtr;
                int hr = parentIShellFolder.CreateViewObject(currentFolder.MessagesProvider, ref Interfaces.IShellViewGuid, out parentShellViewPtr);
                if(hr == 0) {
                    IShellView result = MarshalHelper.GetTypedObjectForIUnknown<IShellView>(parentShellViewPtr);
                    MarshalHelper.Release(parentShellViewPtr);
                    return result;
                }
                return null;
            });
        }
        /// <summary>
        /// Only cbSize and pshf are set on SFV_CREATE; the HRESULT is not checked, and the out
        /// value is returned as SHCreateShellFolderView left it.
        /// </summary>
        internal static IShellView TryCreateDefView(IShellObjectFolder currentFolder) {
            return DoActionAcrossCurrentIShellFolder(currentFolder, (cf, cIShellFolder) => {
                SFV_CREATE sfvCreate = new SFV_CREATE() {
                    cbSize = (uint)Constants.SFV_CREATEStructSize,
                    pshf = cIShellFolder
                };
                IShellView viewObjectResult;
                NativeMethods.Shell.SHCreateShellFolderView(sfvCreate, out viewObjectResult);
                return viewObjectResult;
            });
        }
        static IShellView DoActionAcrossCurrentIShellFolder(IShellObjectFolder currentFolder, Func<IShellObjectFolder, IShellFolder, IShellView> currentFolderAction) {
            IShellFolder cIShellFolder = NativeMethods.Shell.ShellItemObjectBindToHandler<IShellFolder>(currentFolder, BHID.SFObject, Interfaces.IShellFolderGuid);
            if(cIShellFolder == null)
                return null;
            try {
                return currentFolderAction(currentFolder, cIShellFolder);
            } finally {
                MarshalHelper.ReleaseComObject(cIShellFolder);
            }
        }
        /// <summary>
        /// Returns null without binding anything when there is no parent. The callback receives the
        /// parent folder but the current folder's IShellFolder, and the parent is disposed on every
        /// path once obtained.
        /// </summary>
        static TResult DoActionAcrossParentFolder<TResult>(IShellObjectFolder currentFolder, Func<IShellObjectFolder, IShellFolder, TResult> parentFolderAction) where TResult : class {
            IShellObjectFolder parentFolder = currentFolder.GetParentFolder();
            if(parentFolder == null)
                return null;
            try {
                IShellFolder cIShellFolder = NativeMethods.Shell.ShellItemObjectBindToHandler<IShellFolder>(currentFolder, BHID.SFObject, Interfaces.IShellFolderGuid);
                if(cIShellFolder != null) {
                    try {
                        return parentFolderAction(parentFolder, cIShellFolder);
                    } finally {
                        MarshalHelper.ReleaseComObject(cIShellFolder);
                    }
                }
                return null;
            } finally {
                parentFolder.Dispose();
            }
        }
    }
}
