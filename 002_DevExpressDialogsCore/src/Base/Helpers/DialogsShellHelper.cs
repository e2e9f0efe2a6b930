/*
 * Resolves a path to a PIDL by asking the shell first and then trying a bind-context parse. It
 * checks the PIDL's SFGAO attributes and wraps it as a folder link or an item link, and the
 * desktop's empty PIDL gets its own root wrapper. A PIDL that reaches a wrapper is handed over and
 * not freed here. PIDLs that are rejected, or used only for a comparison, are freed here with
 * CoTaskMemFree.
 */
using System;
using System.IO;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Items;

namespace DevExpress.Dialogs.Core.Base.Helpers {
	// Turns PIDLs and paths into shell objects. Where the Windows shell is absent (OSHelper.IsWinVistaOrHigher
	// is false, as under Mono) paths give objects backed by the file system instead.
	static class DialogsShellHelper {
		const int CSIDL_DESKTOP = 0x0000;
		const int CSIDL_NETWORK = 0x0012;
		internal static bool ShellAvailable { get { return OSHelper.IsWinVistaOrHigher; } }
		public static IShellFolderLink<IShellObjectFolder> CreateShellFolder(IntPtr absolutePidl, IntPtr messagesProvider) {
			// A zero PIDL yields null instead of a wrapper, so a failed lookup reaches the caller
			// as null.
			if(absolutePidl == IntPtr.Zero) return null;
			PidlFolderWrapper folder = absolutePidl.IsDesktopFolder() ? new DesktopRootFolderWrapper(absolutePidl, messagesProvider) : new PidlFolderWrapper(absolutePidl, messagesProvider);
			return new ShellFolderLink(folder);
		}
		public static IShellItemLink<IShellObject> CreateShellItem(IntPtr absolutePidl, IntPtr messagesProvider) {
			if(absolutePidl == IntPtr.Zero) return null;
			return new ShellItemLink<PidlObjectWrapper>(new PidlObjectWrapper(absolutePidl, messagesProvider));
		}
		public static IShellObjectFolder GetParentFolder(IntPtr absolutePidl, IntPtr messagesProvider) {
			// The desktop has no parent. For any other PIDL, a copy is trimmed by one ID, so the
			// caller's PIDL stays intact and the copy goes to the new wrapper.
			if(absolutePidl.IsDesktopFolder()) return null;
			IntPtr parentPidl = NativeMethods.Shell.ILClone(absolutePidl);
			NativeMethods.Shell.ILRemoveLastID(ref parentPidl);
			return CreateShellFolder(parentPidl, messagesProvider);
		}
		public static IShellObjectFolder GetDesktopFolder(IntPtr messagesProvider) {
			if(!ShellAvailable) {
				// Without the shell, the root of the user's home path serves as the desktop; for
				// example, /home/a gives /. An empty profile path falls back to the root of the
				// current directory.
				string home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
				return new FileSystemShellFolder(string.IsNullOrEmpty(home) ? Path.GetPathRoot(Environment.CurrentDirectory) : Path.GetPathRoot(home), messagesProvider);
			}
			bool hasError;
			IntPtr pidl = NativeMethods.Shell.SHGetFolderAbsolutePidl(messagesProvider, CSIDL_DESKTOP, out hasError);
			return hasError ? null : CreateShellFolder(pidl, messagesProvider);
		}
		// A zip or cab file: the shell shows it as a folder that is also a stream.
		public static bool IsArchive(IShellObject item) {
			if(item == null || item.AbsolutePidl == IntPtr.Zero) return false;
			// Both bits must be set. A plain folder returns 0x20000000, which differs from the
			// 0x20400000 mask, so it is not an archive.
			const long mask = (long)(SFGAO.FOLDER | SFGAO.STREAM);
			return item.GetAttributes(mask) == mask;
		}
		public static bool IsNetworkFolder(IntPtr absolutePidl) {
			if(!ShellAvailable || absolutePidl == IntPtr.Zero) return false;
			bool hasError;
			IntPtr networkPidl = NativeMethods.Shell.SHGetFolderAbsolutePidl(IntPtr.Zero, CSIDL_NETWORK, out hasError);
			if(hasError) return false;
			// The network PIDL is freed after the comparison, and the caller's PIDL is left alone.
			bool result = NativeMethods.Shell.ILIsEqual(absolutePidl, networkPidl);
			NativeMethods.CoTaskMemFree(networkPidl);
			return result;
		}
		public static bool IsDirectory(IShellObject item) {
			// Archives, folders without a file-system path and paths that no longer exist all give
			// false.
			return item is IShellObjectFolder && !IsArchive(item) && !string.IsNullOrEmpty(item.FullPath) && Directory.Exists(item.FullPath);
		}
		public static string GetPathFromFolder(this IShellObject folder) {
			return folder == null ? string.Empty : folder.FullPath ?? string.Empty;
		}
		public static IShellFolderLink<IShellObjectFolder> ConvertPathToShellFolder(this string path, IntPtr messagesProvider) {
			if(string.IsNullOrEmpty(path)) return null;
			if(!ShellAvailable) {
				// Without the shell, the path must name an existing directory; a file gives null.
				string localPath = ToLocalPath(path);
				return Directory.Exists(localPath) ? new FileSystemShellFolder(localPath, messagesProvider) : null;
			}
			IntPtr pidl = GetPidlFromPath(path);
			if(pidl == IntPtr.Zero) return null;
			// A non-folder PIDL is freed here, because no wrapper takes it.
			if(!pidl.IsAttributeSet(SFGAO.FOLDER)) {
				NativeMethods.CoTaskMemFree(pidl);
				return null;
			}
			return CreateShellFolder(pidl, messagesProvider);
		}
		public static IShellItemLink<IShellObject> ConvertPathToShellItem(string path, IntPtr messagesProvider) {
			if(string.IsNullOrEmpty(path)) return null;
			if(!ShellAvailable) {
				string localPath = ToLocalPath(path);
				if(File.Exists(localPath)) return new FileSystemShellItem(localPath, messagesProvider);
				return Directory.Exists(localPath) ? new FileSystemShellFolder(localPath, messagesProvider) : null;
			}
			IntPtr pidl = GetPidlFromPath(path);
			if(pidl == IntPtr.Zero) return null;
			// An archive is both FOLDER and STREAM, so it becomes an item link rather than a
			// folder.
			if(pidl.IsAttributeSet(SFGAO.FOLDER) && !pidl.IsAttributeSet(SFGAO.STREAM))
				return CreateShellFolder(pidl, messagesProvider);
			return CreateShellItem(pidl, messagesProvider);
		}
		public static bool IsDesktopFolder(this IntPtr absolutePidl) {
			return NativeMethods.Shell.ILIsEmpty(absolutePidl);
		}
		static IntPtr GetPidlFromPath(string path) {
			IntPtr pidl = NativeMethods.Shell.GetIDListFromPath(path);
			// Falls back to a bind-context parse when the shell cannot resolve the path directly.
			return pidl != IntPtr.Zero ? pidl : PidlHelper.TryCreatePidlFromPathWithBindContext(path);
		}
		static string ToLocalPath(string path) {
			// On Windows the separator is already a backslash, so nothing changes. Elsewhere a\b
			// becomes a/b.
			return path.Replace('\\', Path.DirectorySeparatorChar);
		}
	}
}
