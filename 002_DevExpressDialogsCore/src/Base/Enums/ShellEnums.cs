/*
 * Mirrors Windows shell, storage and menu constants as typed enums so interop signatures can take
 * them directly. The values must equal the native constants, because they are passed to the OS and
 * compared with its results unchanged. The unsigned base types let high-bit values such as
 * 0x80000000 fit, and Flags enums combine with bitwise or.
 */
using System;

namespace DevExpress.Dialogs.Core.Base.Enums {
	[Flags]
	internal enum SHCONTF : uint {
		FOLDERS = 0x20,
		NONFOLDERS = 0x40,
		INCLUDEHIDDEN = 0x80,
		STORAGE = 0x800,
	}
	/// <summary>
	/// Attribute bits that callers ask the shell for and get back. A test must compare against all
	/// the bits it needs: an archive has FOLDER|STREAM = 0x20400000, and
	/// DialogsShellHelper.IsArchive checks both.
	/// </summary>
	[Flags]
	internal enum SFGAO : uint {
		NONE = 0,
		CANCOPY = 0x1,
		CANMOVE = 0x2,
		CANLINK = 0x4,
		STORAGE = 0x8,
		CANRENAME = 0x10,
		CANDELETE = 0x20,
		HASPROPSHEET = 0x40,
		DROPTARGET = 0x100,
		LINK = 0x10000,
		READONLY = 0x40000,
		HIDDEN = 0x80000,
		STREAM = 0x400000,
		FILESYSANCESTOR = 0x10000000,
		FOLDER = 0x20000000,
		FILESYSTEM = 0x40000000,
		HASSUBFOLDER = 0x80000000
	}
	/// <summary>
	/// Not flags: each value picks one form of display name for GetDisplayName, so values must not
	/// be combined.
	/// </summary>
	internal enum SIGDN : uint {
		NORMALDISPLAY = 0,
		PARENTRELATIVEPARSING = 0x80018001,
		DESKTOPABSOLUTEEDITING = 0x8004c000,
		FILESYSPATH = 0x80058000,
		URL = 0x80068000,
	}
	/// <summary>
	/// RESIZETOFIT is 0 and applies when no other flag is given. HasFlag(RESIZETOFIT) is true for
	/// every value, so test it by equality.
	/// </summary>
	[Flags]
	internal enum SIIGBF {
		RESIZETOFIT = 0,
		MEMORYONLY = 0x2,
		ICONONLY = 0x4,
		THUMBNAILONLY = 0x8,
		INCACHEONLY = 0x10,
	}
	/// <summary>
	/// ALLEVENTS sets every bit except the top one. NETWORKADD is another name for NETSHARE, so the
	/// two compare equal.
	/// </summary>
	[Flags]
	internal enum SHCNE : uint {
		RENAMEITEM = 0x1,
		CREATE = 0x2,
		DELETE = 0x4,
		MKDIR = 0x8,
		RMDIR = 0x10,
		DRIVEREMOVED = 0x80,
		DRIVEADD = 0x100,
		NETSHARE = 0x200,
		NETWORKADD = NETSHARE,
		ATTRIBUTES = 0x800,
		UPDATEDIR = 0x1000,
		UPDATEITEM = 0x2000,
		UPDATEIMAGE = 0x8000,
		RENAMEFOLDER = 0x20000,
		ALLEVENTS = 0x7FFFFFFF,
	}
	// SHCNRF_ values of SHChangeNotifyRegister.
	[Flags]
	internal enum SHCNEF {
		InterruptLevel = 0x1,
		ShellLevel = 0x2,
		RecursiveInterrupt = 0x1000,
		NewDelivery = 0x8000
	}
	[Flags]
	internal enum SHCNF : uint {
	}
	[Flags]
	internal enum SHGFI : uint {
		SMALLICON = 0x1,
		PIDL = 0x8,
		ICON = 0x100,
		TYPENAME = 0x400,
		ATTRIBUTES = 0x800,
	}
	internal enum SICHINTF : uint {
		SICHINT_DISPLAY = 0,
	}
	/// <summary>
	/// FIRST and ICON share the value 1. AUTO is -1, which keeps the enum signed.
	/// </summary>
	internal enum FOLDERVIEWMODE {
		AUTO = -1,
		FIRST = 1,
		ICON = 1,
		SMALLICON = 2,
		LIST = 3,
		DETAILS = 4,
		TILE = 6,
		CONTENT = 8,
	}
	internal enum FOLDERLOGICALVIEWMODE {
		FLVM_UNSPECIFIED = -1,
	}
	internal enum SIATTRIBFLAGS {
		SIATTRIBFLAGS_AND = 0x1,
	}
	internal enum SFBS_FLAGS {
		ROUND_TO_NEAREST_DISPLAYED_DIGIT = 0x1,
	}
	[Flags]
	internal enum STRUCTURED_QUERY_RESOLVE_OPTION {
		SQRO_DONT_SPLIT_WORDS = 0x40,
	}
	internal enum STRUCTURED_QUERY_MULTIOPTION {
		SQMO_DEFAULT_PROPERTY = 1,
	}
	internal enum STRUCTURED_QUERY_SINGLE_OPTION {
	}
	internal enum QUERY_PARSER_MANAGER_OPTION {
	}
	internal enum CONDITION_OPERATION {
	}
	/// <summary>
	/// Passed to IFileOperation.SetOperationFlags. For example, SILENT|NOCONFIRMATION|NOERRORUI =
	/// 0x414 runs with no progress, confirmation or error UI.
	/// </summary>
	[Flags]
	internal enum FOF : uint {
		SILENT = 0x4,
		RENAMEONCOLLISION = 0x8,
		NOCONFIRMATION = 0x10,
		ALLOWUNDO = 0x40,
		NOCONFIRMMKDIR = 0x200,
		NOERRORUI = 0x400,
	}
	// MFT_ values of MENUITEMINFO.fType.
	[Flags]
	internal enum MenuItemInfo_Type : uint {
		String = 0x0,
		Bitmap = 0x4,
		OwnerDraw = 0x100,
		RadioCheck = 0x200,
		Separator = 0x800,
	}
	// MF_ values of ModifyMenu.
	[Flags]
	internal enum ModifyMenuFlags : uint {
	}
	internal enum DROPIMAGETYPE {
		DROPIMAGE_INVALID = -1,
	}
	// STGMOVE values of IStorage.MoveElementTo.
	internal enum MoveMode : uint {
		Move = 0,
		Copy = 1,
	}
	/// <summary>
	/// ushort matches the two-byte vt field of PROPVARIANT; a wider base type would shift every
	/// field after it.
	/// </summary>
	internal enum VARENUM : ushort {
		VT_INT = 22,
		VT_LPWSTR = 31,
	}
	[Flags]
	internal enum SVSIF : uint {
		SELECT = 0x1,
	}
	internal enum SVGIO : uint {
	}
	[Flags]
	internal enum SHGNLI : uint {
		PIDL = 0x1,
		NOUNIQUE = 0x4,
	}
	[Flags]
	internal enum SHGDNF : uint {
		NORMAL = 0x0,
	}
	[Flags]
	internal enum KNOWN_FOLDER_FLAG : uint {
	}
	internal enum KF_CATEGORY {
	}
	[Flags]
	internal enum KF_DEFINITION_FLAGS : uint {
	}
	[Flags]
	internal enum KF_REDIRECT_FLAGS : uint {
	}
	[Flags]
	internal enum KF_REDIRECTION_CAPABILITIES : uint {
	}
	[Flags]
	internal enum LIBRARYOPTIONFLAGS : uint {
	}
	internal enum LIBRARYSAVEFLAGS : uint {
	}
	internal enum LIBRARYFOLDERFILTER : uint {
	}
	[Flags]
	internal enum WTS_FLAGS : uint {
	}
	[Flags]
	internal enum WTS_CACHEFLAGS : uint {
	}
	internal enum WTS_ALPHATYPE : uint {
	}
	[Flags]
	internal enum CMF : uint {
		NORMAL = 0x0,
		EXPLORE = 0x4,
		CANRENAME = 0x10,
	}
	/// <summary>
	/// VERBA is 0 and UNICODE equals VERBW, so VERBA|UNICODE yields VERBW.
	/// </summary>
	[Flags]
	internal enum GCS : uint {
		VERBA = 0x0,
		VERBW = 0x4,
		UNICODE = 0x4
	}
	[Flags]
	internal enum GETPROPERTYSTOREFLAGS : uint {
	}
	[Flags]
	internal enum FOLDERFLAGS : uint {
	}
	internal enum FVTEXTTYPE {
	}
	[Flags]
	internal enum LVCFMT {
		RIGHT = 0x1,
	}
	internal enum STRRET_TYPE : uint {
	}
	[Flags]
	internal enum SLGP_FLAGS : uint {
		SLGP_UNCPRIORITY = 0x2,
	}
	// SLR_ values of IShellLink.Resolve.
	[Flags]
	internal enum ShellLinkResolveValues : uint {
	}
	[Flags]
	internal enum SHCOLSTATE : uint {
		HIDDEN = 0x100,
	}
	/// <summary>
	/// The composites are unions of the bits above: FOLDER = 0x5, FOLDERNODEFAULTS = 0x80000005,
	/// USERDEFAULTS = 0x9 and GLOBALDEFAULTS = 0xA.
	/// </summary>
	internal enum SHGVSPB : uint {
		PERUSER = 0x1,
		ALLUSERS = 0x2,
		PERFOLDER = 0x4,
		ALLFOLDERS = 0x8,
		NOAUTODEFAULTS = 0x80000000,
		FOLDER = PERUSER | PERFOLDER,
		FOLDERNODEFAULTS = PERUSER | PERFOLDER | NOAUTODEFAULTS,
		USERDEFAULTS = PERUSER | ALLFOLDERS,
		GLOBALDEFAULTS = ALLUSERS | ALLFOLDERS
	}
}
