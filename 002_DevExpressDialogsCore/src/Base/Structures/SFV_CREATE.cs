/*
 * Mirrors the Win32 SFV_CREATE structure, which bundles a shell folder, an optional outer view and
 * a view callback as COM interface fields.
 */
using System;
using ComIShellFolder = DevExpress.Dialogs.Core.Base.ComInterfaces.IShellFolder;
using ComIShellView = DevExpress.Dialogs.Core.Base.ComInterfaces.IShellView;
using ComIShellFolderViewCB = DevExpress.Dialogs.Core.Base.ComInterfaces.IShellFolderViewCB;

namespace DevExpress.Dialogs.Core.Base.Structures {
	internal struct SFV_CREATE {
		/// <summary>
		/// Win32 expects this to hold the marshaled size of the structure before it is passed to
		/// native code.
		/// </summary>
		public UInt32 cbSize;
		public ComIShellFolder pshf;
		public ComIShellView psvOuter;
		public ComIShellFolderViewCB psfvcb;
	}
}
