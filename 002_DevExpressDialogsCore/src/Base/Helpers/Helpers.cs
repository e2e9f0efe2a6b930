/*
 * Wraps native Win32 and shell calls for the dialogs: it builds and shows message boxes, checks
 * the Windows NT version, and converts between paths and item ID lists (PIDLs) stored as byte
 * arrays. A path becomes a PIDL through the shell's path parser. If parsing fails, a bind context
 * carrying preset find data is used instead, so the shell is given the file-system details rather
 * than looking them up. Each native ID list is copied into a managed array and its COM task memory
 * is freed. Without the shell, the arrays hold the path's UTF-16 text, so conversions in both
 * directions match.
 */
using System;
using System.Runtime.InteropServices;
using DevExpress.Dialogs.Core.Base.ComInterfaces;
using DevExpress.Dialogs.Core.Base.Structures;
using DevExpress.Dialogs.Core.Localization;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace DevExpress.Dialogs.Core.Base.Helpers {
	#region MessageBoxHelper
	static class MessageBoxHelper {
		#region MessageBoxMethods
		public static MessageBoxResult ShowMessageBox(IntPtr messageProvider, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefButton defButton = DefButton.DEFBUTTON1, Modality modality = Modality.APPLMODAL, MessageBoxOptions options = MessageBoxOptions.TOPMOST) {
			// The separate options are combined by bitwise OR into the single style argument that
			// MessageBox takes.
			uint messageBoxOptions = (uint)buttons | (uint)icon | (uint)defButton | (uint)modality | (uint)options;
			return (MessageBoxResult)NativeMethods.MessageBox(messageProvider, text, caption, messageBoxOptions);
		}
		#endregion
		/// <summary>
		/// The path is substituted into the localized format string, and the box is shown with a
		/// stop icon and an OK button.
		/// </summary>
		public static void ShowWrongPathMessageBox(IntPtr messagesProvider, string path) {
			ShowMessageBox(messagesProvider, string.Format(DialogsLocalizer.Active.GetLocalizedString(DialogsStringId.PathError_MessageFormatString), path),
				DialogsLocalizer.Active.GetLocalizedString(DialogsStringId.PathError_Caption), MessageBoxButtons.OK, MessageBoxIcon.ICONSTOP,
				DefButton.DEFBUTTON1, Modality.APPLMODAL, MessageBoxOptions.TOPMOST);
		}
	}
	#endregion
	public static class OSHelper {
		#region Static Fields
		static Version WinVistaVersion = new Version(6, 0);
		static Version Win7Version = new Version(6, 1);
		#endregion
		#region Properties
		private static bool IsWinVersionOrHigher(Version version) {
			System.OperatingSystem os = System.Environment.OSVersion;
			// Only the NT platform qualifies, and version 6.1 passes the Vista check as well.
			return os.Platform == System.PlatformID.Win32NT && os.Version >= version;
		}
		public static bool IsWinVistaOrHigher {
			get { return IsWinVersionOrHigher(WinVistaVersion); }
		}
		public static bool IsWin7OrHigher {
			get { return IsWinVersionOrHigher(Win7Version); }
		}
		#endregion
	}
	#region PidlHelper
	static class PidlHelper {
		public static string ConvertPidlByteArrayToPath(byte[] value) {
			if(value == null || value.Length == 0)
				return string.Empty;
			// Without the shell, the bytes are read as UTF-16 text, which mirrors the fallback in
			// ConvertPathToPidlByteArray.
			if(!DialogsShellHelper.ShellAvailable) return System.Text.Encoding.Unicode.GetString(value);
			// The copy lives in COM task memory only long enough for the path to be read.
			IntPtr pidl = ConvertPidlByteArrayToPathCore(value);
			string result = NativeMethods.Shell.GetPathFromIDList(pidl);
			MarshalHelper.FreeCoTaskMem(pidl);
			return result;			
		}
		static IntPtr ConvertPidlByteArrayToPathCore(byte[] value) {
			IntPtr result = MarshalHelper.AllocCoTaskMem(value.Length);
			MarshalHelper.Copy(value, 0, result, value.Length);
			return result;
		}
		public static byte[] ConvertPidlToByteArray(IntPtr pidl) {
			if(pidl == IntPtr.Zero)
				return new byte[0];
			// Each item begins with a 16-bit size that includes itself, and summing the sizes
			// walks to the zero-size terminator. For example, items of 20 and 14 bytes give an
			// offset of 34.
			int item;
			int offset = 0;
			do {
				item = MarshalHelper.ReadInt16(pidl, offset);
				offset += item;
			} while(item != 0);
			// The extra 2 bytes keep the terminator, so the example above yields 36 bytes.
			byte[] result = new byte[offset + 2];
			MarshalHelper.Copy(pidl, result, 0, result.Length);
			return result;
		}
		public static byte[] ConvertPathToPidlByteArray(string path) {
			if(string.IsNullOrEmpty(path))
				return new byte[0];
			if(!DialogsShellHelper.ShellAvailable) return System.Text.Encoding.Unicode.GetBytes(path);
			IntPtr pidl = NativeMethods.Shell.GetIDListFromPath(path);
			// This fallback runs when direct parsing returns no list.
			if(pidl == IntPtr.Zero) {
				pidl = TryCreatePidlFromPathWithBindContext(path);
			}
			byte[] result = ConvertPidlToByteArray(pidl);
			MarshalHelper.FreeCoTaskMem(pidl);
			return result;
		}
		public static IntPtr TryCreatePidlFromPathWithBindContext(string path) {
			WIN32_FIND_DATAW fd = new WIN32_FIND_DATAW();
			// The preset find data claims a directory with the maximum size.
			fd.dwFileAttributes = System.IO.FileAttributes.Directory;
			fd.nFileSizeLow = uint.MaxValue;
			fd.nFileSizeHigh = uint.MaxValue;
			ComTypes.IBindCtx bindCtx = CreateFileSysBindCtx(ref fd);
			if(bindCtx == null)
				return IntPtr.Zero;
			IntPtr shellItemPtr = NativeMethods.Shell.SHCreateItemFromParsingName<IShellItem>(path, bindCtx, ref Constants.Interfaces.IShellItem2Guid);
			// The bind context is needed only while the item is created.
			MarshalHelper.ReleaseComObject(bindCtx);
			if(shellItemPtr == IntPtr.Zero) {
				return IntPtr.Zero;
			}
			IntPtr idList;
			// The caller owns the returned list and must free it with FreeCoTaskMem, as
			// ConvertPathToPidlByteArray does.
			NativeMethods.Shell.SHGetIDListFromObject(shellItemPtr, out idList);
			MarshalHelper.Release(shellItemPtr);
			return idList;
		}
		static ComTypes.IBindCtx CreateFileSysBindCtx(ref WIN32_FIND_DATAW fd) {
			IFileSystemBindData fileSystemBindData = CreateFileSystemBindData();
			if(fileSystemBindData != null) {
				// Only a zero result continues; anything else ends in null.
				int errorCode = fileSystemBindData.SetFindData(ref fd);
				if(errorCode == 0) {
					ComTypes.IBindCtx result = NativeMethods.CreateBindCtx();
					if(result != null) {
						ComTypes.BIND_OPTS options = new ComTypes.BIND_OPTS() {
							cbStruct = Constants.BIND_OPTSStructSize,
							grfFlags = 0,
							grfMode = 0,
							dwTickCountDeadline = 0
						};
						result.SetBindOptions(ref options);
						// The data is registered under the shell's standard key for file-system
						// bind data.
						result.RegisterObjectParam("File System Bind Data", fileSystemBindData);
						return result;
					}
				}
			}
			return null;
		}
		static IFileSystemBindData CreateFileSystemBindData() {
			return new FileSystemBindData();
		}
	}
	#endregion
}
