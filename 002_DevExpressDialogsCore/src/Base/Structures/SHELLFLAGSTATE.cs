/*
 * Stores shell view options as bit flags in a long, with one bit per option from 0x0001 to 0x1000.
 */
using System;
using ComIShellFolder = DevExpress.Dialogs.Core.Base.ComInterfaces.IShellFolder;
using ComIShellView = DevExpress.Dialogs.Core.Base.ComInterfaces.IShellView;
using ComIShellFolderViewCB = DevExpress.Dialogs.Core.Base.ComInterfaces.IShellFolderViewCB;

namespace DevExpress.Dialogs.Core.Base.Structures {
	[Flags]
	internal enum SHELLFLAGSTATE : long {
		ShowAllObjects = 0x0001,
		ShowExtensions = 0x0002,
		NoConfirmRecycle = 0x0004,
		ShowSysFiles = 0x0008,
		ShowCompColor = 0x0010,
		DoubleClickInWebView = 0x0020,
		DesktopHTML = 0x0040,
		Win95Classic = 0x0080,
		DontPrettyPath = 0x0100,
		ShowAttribCol = 0x0200,
		MapNetDrvBtn = 0x0400,
		ShowInfoTip = 0x0800,
		HideIcons = 0x1000,
		/// <summary>
		/// This is the OR of all thirteen single-bit values: 0x0001 through 0x1000 set bits 0 to
		/// 12, which gives 0x1FFF, so it works as a full mask.
		/// </summary>
		All = 0x1FFF,
	}
}
