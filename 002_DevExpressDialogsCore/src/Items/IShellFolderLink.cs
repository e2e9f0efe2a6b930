/*
 * Wraps a shell folder item and updates its sub-items from native item identifier lists, covering
 * adding, removing and renaming of items and folders. A rename takes both the old and the new
 * absolute pidl plus a folder flag.
 */
using System;
using DevExpress.Dialogs.Core.Collections;

namespace DevExpress.Dialogs.Core.Items {
	interface IShellFolderLink<out T> : IShellItemLink<T>, IShellObjectFolder
	where T : IShellObjectFolder {
		void UpdateSubItem(UpdateItemInfo info);
		void RemoveFolder(IntPtr subFolderPidl);
		void AddItem(IntPtr  newItemPidl);
		void AddFolder(IntPtr newFolderPidl);
		void RenameSubItem(IntPtr subItemAbsolutePidl, IntPtr  newAbsolutePidl, bool folder);
		void RemoveItem(IntPtr subItemPidl);
	}
}
