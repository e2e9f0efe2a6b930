/*
 * Runs shell file operations as one batch through a shared singleton. DoOperation creates the
 * operation object, registers an optional progress sink, applies the flags, lets the caller queue
 * work, performs it, then unregisters the sink and releases the object even when a step throws.
 * RenameItem feeds one rename through this path with no sink.
 */
using System;
using DevExpress.Dialogs.Core.Base.ComInterfaces;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Items;

namespace DevExpress.Dialogs.Core.Base.Helpers {
	// Runs IFileOperation (copy, move, new item, rename) with the given flags and progress sink.
	sealed class FileOperationHelper {
		static readonly FileOperationHelper instance = new FileOperationHelper();
		FileOperationHelper() { }
		public static FileOperationHelper Instance { get { return instance; } }
		/// <summary>
		/// The callback only queues work. Nothing on disk changes until PerformOperations runs
		/// after the callback returns.
		/// </summary>
		public void DoOperation(Action<IFileOperation> action, FOF flags, IFileOperationProgressSink sink) {
			IFileOperation operation = new IFileOperation();
			uint cookie = 0;
			try {
				if(sink != null)
					operation.Advise(sink, out cookie);
				operation.SetOperationFlags(flags);
				action(operation);
				operation.PerformOperations();
			}
			finally {
				if(sink != null)
					operation.Unadvise(cookie);
				MarshalHelper.ReleaseComObject(operation);
			}
		}
		public void RenameItem(IShellObject item, string newName) {
			if(item == null || string.IsNullOrEmpty(newName)) return;
			IShellItem shellItem = item.AbsolutePidl.GetShellItemFromPidl();
			try {
				DoOperation(operation => operation.RenameItem(shellItem, newName, null), FOF.ALLOWUNDO | FOF.NOERRORUI, null);
			}
			finally {
				MarshalHelper.ReleaseComObject(shellItem);
			}
		}
	}
}
