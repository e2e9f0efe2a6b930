/*
 * Reads and writes shortcut files through the ShellLink COM object. One method loads an item's
 * file and returns the link target; the other saves a new shortcut to a PIDL in a folder. Each
 * releases its COM object in finally, also when loading or saving throws.
 */
using System;
using System.IO;
using System.Text;
using DevExpress.Dialogs.Core.Base.ComInterfaces;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Structures;
using DevExpress.Dialogs.Core.Items;

namespace DevExpress.Dialogs.Core.Base.Helpers {
	static class ShellLinkHelper {
		public static string GetFullPathByLink(IShellObject item) {
			IShellLink link = new ShellLink() as IShellLink;
			try {
				((System.Runtime.InteropServices.ComTypes.IPersistFile)link).Load(item.FullPath, 0);
				var path = new StringBuilder(Constants.MAX_PATH);
				WIN32_FIND_DATAW data;
				// UNCPRIORITY prefers a UNC form of the target. The find data is not used, and the
				// target is limited to MAX_PATH characters.
				link.GetPath(path, path.Capacity, out data, SLGP_FLAGS.SLGP_UNCPRIORITY);
				return path.ToString();
			}
			finally {
				MarshalHelper.ReleaseComObject(link);
			}
		}
		public static void CreateLink(IntPtr absolutePidl, string directory) {
			// SHGetNewLinkInfo writes the link name into this pinned buffer.
			string linkPath = new string('\0', Constants.MAX_PATH);
			bool mustCopy;
			// On failure nothing is created. NOUNIQUE asks for the plain link name without a
			// numbered suffix.
			if(!NativeMethods.Shell.SHGetNewLinkInfo(absolutePidl, directory, linkPath, out mustCopy, SHGNLI.PIDL | SHGNLI.NOUNIQUE))
				return;
			IShellLink link = new ShellLink() as IShellLink;
			try {
				// The link points at the PIDL itself. The save path trims the '\0' padding left in
				// the buffer after the written name.
				link.SetIDList(absolutePidl);
				((System.Runtime.InteropServices.ComTypes.IPersistFile)link).Save(linkPath.TrimEnd('\0'), true);
			}
			finally {
				MarshalHelper.ReleaseComObject(link);
			}
		}
	}
}
