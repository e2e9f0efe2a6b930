/*
 * Native layouts for menu, file-find, known-folder, shell-info, drag-drop, storage,
 * command-invocation, view and property-page calls. Sequential layout marshals fields in declared
 * order, so field order, widths and CharSet must match the native definitions. Reordering or
 * resizing any field misplaces every field after it.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using DevExpress.Dialogs.Core.Base.Enums;

namespace DevExpress.Dialogs.Core.Base.Structures {
	/// <summary>
	/// CharSet.Auto makes dwTypeData marshal as Unicode on current Windows, matching the wide menu
	/// functions. cbSize must hold this structure's marshaled size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	internal struct MENUITEMINFO {
		public uint cbSize;
		public uint fMask;
		public MenuItemInfo_Type fType;
		public uint fState;
		public uint wID;
		public IntPtr hSubMenu;
		public IntPtr hbmpChecked;
		public IntPtr hbmpUnchecked;
		public IntPtr dwItemData;
		[MarshalAs(UnmanagedType.LPTStr)]
		public string dwTypeData;
		public uint cch;
		public IntPtr hbmpItem;
	}
	[StructLayout(LayoutKind.Sequential)]
	internal struct MENUINFO {
		public uint cbSize;
		public uint fMask;
		public uint dwStyle;
		public uint cyMax;
		public IntPtr hbrBack;
		public uint dwContextHelpID;
		public IntPtr dwMenuData;
	}
	[StructLayout(LayoutKind.Sequential)]
	internal struct DRAWITEMSTRUCT {
		public uint CtlType;
		public uint CtlID;
		public uint itemID;
		public uint itemAction;
		public uint itemState;
		public IntPtr hwndItem;
		public IntPtr hDC;
		public RECT rcItem;
		public IntPtr itemData;
	}
	/// <summary>
	/// A 64-bit count split into two halves: the value is ((ulong)dwHighDateTime &lt;&lt; 32) |
	/// dwLowDateTime.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct FILETIME {
		public uint dwLowDateTime;
		public uint dwHighDateTime;
	}
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct WIN32_FIND_DATAW {
		public FileAttributes dwFileAttributes;
		public FILETIME ftCreationTime;
		public FILETIME ftLastAccessTime;
		public FILETIME ftLastWriteTime;
		/// <summary>
		/// The file size is likewise (nFileSizeHigh &lt;&lt; 32) | nFileSizeLow, so files of 4 GB
		/// or more need the high part.
		/// </summary>
		public uint nFileSizeHigh;
		public uint nFileSizeLow;
		public uint dwReserved0;
		public uint dwReserved1;
		/// <summary>
		/// ByValTStr embeds fixed character arrays, MAX_PATH and 14 long, inside the structure
		/// rather than pointers to them.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = Constants.MAX_PATH)]
		public string cFileName;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
		public string cAlternateFileName;
	}
	[StructLayout(LayoutKind.Sequential)]
	internal struct KNOWNFOLDER_DEFINITION {
		public KF_CATEGORY category;
		/// <summary>
		/// The string fields are pointers into native memory; read them with PtrToStringAuto, which
		/// returns null for zero.
		/// </summary>
		public IntPtr pszName;
		public IntPtr pszDescription;
		public Guid fidParent;
		public IntPtr pszRelativePath;
		public IntPtr pszParsingName;
		public IntPtr pszTooltip;
		public IntPtr pszLocalizedName;
		public IntPtr pszIcon;
		public IntPtr pszSecurity;
		public uint dwAttributes;
		public KF_DEFINITION_FLAGS kfdFlags;
		public Guid ftidType;
	}
	[StructLayout(LayoutKind.Sequential)]
	internal struct SYSTEMTIME {
		public ushort wYear;
		public ushort wMonth;
		public ushort wDayOfWeek;
		public ushort wDay;
		public ushort wHour;
		public ushort wMinute;
		public ushort wSecond;
		public ushort wMilliseconds;
	}
	/// <summary>
	/// With CharSet.Auto the text fields are fixed arrays whose character width follows the
	/// platform, matching a function declared with the same CharSet.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	internal struct SHFILEINFO {
		public IntPtr hIcon;
		public int iIcon;
		public uint dwAttributes;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = Constants.MAX_PATH)]
		public string szDisplayName;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = Constants.MAX_TYPE_LENGTH)]
		public string szTypeName;
	}
	[StructLayout(LayoutKind.Sequential)]
	internal struct SHChangeNotifyEntry {
		public IntPtr absolutePidl;
		/// <summary>
		/// Marshaled as a 4-byte BOOL so the entry keeps the native size.
		/// </summary>
		[MarshalAs(UnmanagedType.Bool)]
		public bool fRecursive;
	}
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct DROPDESCRIPTION {
		public DROPIMAGETYPE type;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = Constants.MAX_PATH)]
		public string szMessage;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = Constants.MAX_PATH)]
		public string szInsert;
	}
	[StructLayout(LayoutKind.Sequential)]
	internal struct STATSTG {
		public IntPtr pwcsName;
		public int type;
		/// <summary>
		/// cbSize is 64-bit; pwcsName is a native string pointer, not a managed string.
		/// </summary>
		public long cbSize;
		public FILETIME mtime;
		public FILETIME ctime;
		public FILETIME atime;
		public int grfMode;
		public int grfLocksSupported;
		public Guid clsid;
		public int grfStateBits;
		public int reserved;
	}
	/// <summary>
	/// Carries ANSI (LPStr) and wide (LPWStr) strings side by side; which set is read depends on
	/// the unicode flag in fMask.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct CMINVOKECOMMANDINFOEX {
		public int cbSize;
		public uint fMask;
		public IntPtr hwnd;
		/// <summary>
		/// lpVerb and lpVerbW hold either a string pointer or a small integer command offset, which
		/// is why they are IntPtr.
		/// </summary>
		public IntPtr lpVerb;
		[MarshalAs(UnmanagedType.LPStr)]
		public string lpParameters;
		[MarshalAs(UnmanagedType.LPStr)]
		public string lpDirectory;
		public int nShow;
		public uint dwHotKey;
		public IntPtr hIcon;
		[MarshalAs(UnmanagedType.LPStr)]
		public string lpTitle;
		public IntPtr lpVerbW;
		[MarshalAs(UnmanagedType.LPWStr)]
		public string lpParametersW;
		[MarshalAs(UnmanagedType.LPWStr)]
		public string lpDirectoryW;
		[MarshalAs(UnmanagedType.LPWStr)]
		public string lpTitleW;
		public POINT ptInvoke;
	}
	[StructLayout(LayoutKind.Sequential)]
	internal struct FOLDERSETTINGS {
		public FOLDERVIEWMODE ViewMode;
		public FOLDERFLAGS fFlags;
	}
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct CM_COLUMNINFO {
		public uint cbSize;
		public uint dwMask;
		public uint dwState;
		public uint uWidth;
		public uint uDefaultWidth;
		public uint uIdealWidth;
		/// <summary>
		/// The column name is inline, at most 80 characters including the terminator.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
		public string wszName;
	}
	// PROPSHEETPAGE: passed by reference only, through FNSVADDPROPSHEETPAGE.
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct PSP {
		/// <summary>
		/// Pointer fields make this layout's size differ between 32- and 64-bit processes.
		/// </summary>
		public uint dwSize;
		public uint dwFlags;
		public IntPtr hInstance;
		public IntPtr pszTemplate;
		public IntPtr hIcon;
		public IntPtr pszTitle;
		public IntPtr pfnDlgProc;
		public IntPtr lParam;
		public IntPtr pfnCallback;
		public IntPtr pcRefParent;
		public IntPtr pszHeaderTitle;
		public IntPtr pszHeaderSubTitle;
		public IntPtr hActCtx;
	}
}
