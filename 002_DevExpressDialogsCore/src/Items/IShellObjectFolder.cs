/*
 * Extends a shell object into a folder that offers its sub-folders and all its items as separate
 * sub-item collections. It can create a new folder when allowed, reports whether it has
 * sub-folders, and returns its parent folder.
 */
using System;
using System.Collections.Generic;
using DevExpress.Dialogs.Core.Collections;
using IItemsCollection = System.Collections.Generic.IEnumerable<DevExpress.Dialogs.Core.Items.IShellObject>;

namespace DevExpress.Dialogs.Core.Items {
	public interface IShellObjectFolder : IShellObject, IDisposable {
		ISubItemsInfo<IShellObjectFolder> SubFoldersInfo { get; }
		ISubItemsInfo<IShellObject> AllItemsInfo { get; }
		NewFolderInfo CreateNewFolder();
		bool CanCreateNewFolder { get; }
		bool HasSubFolders { get; }
		IShellObjectFolder GetParentFolder();
	}
}
