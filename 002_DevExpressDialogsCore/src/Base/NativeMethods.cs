/*
 * Gives managed code access to Win32 user, GDI, kernel, OLE and shell functions for popup menus,
 * clipboard formats, drag and drop, locale and file queries, and shell item handling. Most native
 * entry points are declared privately with an Internal suffix and reached through a public
 * wrapper, so callers never touch the extern declarations directly. The nested Shell class adds
 * helpers that turn item identifier lists (pidls) into shell items or item arrays and bind them to
 * COM handlers. Those helpers convert the returned raw interface pointers into typed wrappers and
 * release the intermediate references they create. ParentFolderInfo carries the folder pointer and
 * child pidl that SHBindToParent yields.
 */
namespace DevExpress.Dialogs.Core.Base {
    using DevExpress.Dialogs.Core.Base.ComInterfaces;
    using DevExpress.Dialogs.Core.Base.Enums;
    using DevExpress.Dialogs.Core.Base.Helpers;
    using DevExpress.Dialogs.Core.Base.Structures;
    using DevExpress.Dialogs.Core.Items;
    using Microsoft.Win32;
    using Microsoft.Win32.SafeHandles;
    using System;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Text;

    /// <summary>
    /// The thin wrappers carry SecuritySafeCritical so that security-transparent callers can reach
    /// the private extern declarations. Apart from the path prefixing in GetFileAttributes and the
    /// flag translation in RemoveMenu and DeleteMenu, these top-level wrappers pass arguments
    /// through unchanged. HRESULTs and Win32 results come back as raw integers or bools, so callers
    /// must check them.
    /// </summary>
    internal static class NativeMethods {
        /// <summary>
        /// The COM success HRESULT; the helpers below compare against a literal 0 with the same
        /// meaning.
        /// </summary>
        public const int S_OK = 0;
        /// <summary>
        /// Window message identifiers for owner-drawn popup menus: drawing an item, measuring an
        /// item, and the notice sent just before a popup menu opens.
        /// </summary>
        public const int WM_DRAWITEM = 0x002B;
        public const int WM_MEASUREITEM = 0x002C;
        public const int WM_INITMENUPOPUP = 0x0117;
        /// <summary>
        /// Bit for MENUINFO.fMask telling SetMenuInfo or GetMenuInfo that the hbrBack brush member
        /// is the one being set or read.
        /// </summary>
        public const uint MIM_BACKGROUND = 0x00000002;
        /// <summary>
        /// LCType for GetLocaleInfoEx that requests the locale name string.
        /// </summary>
        public const uint LOCALE_SNAME = 0x0000005c;
        /// <summary>
        /// Frees a GDI object such as a brush made by CreateSolidBrush; a brush given to a menu
        /// background must outlive the menu.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        private static extern bool DeleteObjectInternal(IntPtr hObject);
        /// <summary>
        /// Frees memory allocated by the COM task allocator; CreateItemFromPath uses it to release
        /// the pidl built from a path.
        /// </summary>
        [DllImport("ole32.dll", EntryPoint = "CoTaskMemFree")]
        private static extern void CoTaskMemFreeInternal(IntPtr pv);
        /// <summary>
        /// Returns the same identifier for the same format name within a session, so repeated
        /// registration is harmless.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "RegisterClipboardFormat")]
        private static extern uint RegisterClipboardFormatInternal(string lpszFormat);
        /// <summary>
        /// Declared with a void return, so the message result is discarded and only fire-and-forget
        /// style sends fit this wrapper.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern void SendMessageInternal(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
        [DllImport("ole32.dll", EntryPoint = "ReleaseStgMedium")]
        private static extern void ReleaseStgMediumInternal(ref STGMEDIUM pmedium);
        [DllImport("ole32.dll", EntryPoint = "DoDragDrop")]
        private static extern int DoDragDropInternal(IDataObject pDataObj, IDropSource pDropSource, uint dwOKEffects, out uint pdwEffect);
        /// <summary>
        /// GlobalLock and GlobalUnlock must be paired; the pointer from GlobalLock is valid only
        /// until the matching unlock.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GlobalLock", CharSet = CharSet.Unicode)]
        private static extern IntPtr GlobalLockInternal(IntPtr hMem);
        [DllImport("kernel32.dll", EntryPoint = "GlobalUnlock", CharSet = CharSet.Unicode)]
        private static extern int GlobalUnlockInternal(IntPtr hMem);
        /// <summary>
        /// The returned menu handle belongs to the caller and must eventually be passed to
        /// DestroyMenu.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "CreatePopupMenu")]
        private static extern IntPtr CreatePopupMenuInternal();
        [DllImport("user32.dll", SetLastError = true, EntryPoint = "GetMenuItemCount")]
        private static extern int GetMenuItemCountInternal(IntPtr hMenu);
        /// <summary>
        /// With TPM_RETURNCMD in the flags the result is the chosen command identifier, or zero
        /// when the menu is dismissed.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "TrackPopupMenuEx")]
        private static extern int TrackPopupMenuExInternal(IntPtr hmenu, uint fuFlags, int x, int y, IntPtr hwnd, IntPtr lptpm);
        /// <summary>
        /// MENUITEMINFO.cbSize and fMask must be filled before the call, because the API uses them
        /// to decide which members to read or write.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "GetMenuItemInfo")]
        private static extern bool GetMenuItemInfoInternal(IntPtr hMenu, uint uItem, bool fByPosition, ref MENUITEMINFO lpmii);
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "SetMenuItemInfo")]
        private static extern bool SetMenuItemInfoInternal(IntPtr hMenu, uint uItem, bool fByPosition, ref MENUITEMINFO lpmii);
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "ModifyMenu")]
        private static extern bool ModifyMenuInternal(IntPtr hMenu, uint uItem, ModifyMenuFlags flags, IntPtr uIDNewItem, IntPtr lpNewItem);
        [DllImport("user32.dll", EntryPoint = "DestroyMenu")]
        private static extern bool DestroyMenuInternal(IntPtr hMenu);
        /// <summary>
        /// MENUINFO.cbSize must be set; fMask, for example MIM_BACKGROUND, selects which members
        /// apply.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true, EntryPoint = "SetMenuInfo")]
        private static extern bool SetMenuInfoInternal(IntPtr hmenu, ref MENUINFO lpcmi);
        [DllImport("user32.dll", SetLastError = true, EntryPoint = "GetMenuInfo")]
        private static extern bool GetMenuInfoInternal(IntPtr hmenu, ref MENUINFO lpcmi);
        /// <summary>
        /// Takes a COLORREF laid out as 0x00BBGGRR, so pure red is 0x000000FF and pure blue is
        /// 0x00FF0000.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "CreateSolidBrush")]
        private static extern IntPtr CreateSolidBrushInternal(uint crColor);
        [DllImport("user32.dll", SetLastError = true, EntryPoint = "GetMenuItemID")]
        private static extern uint GetMenuItemIDInternal(IntPtr hMenu, int nPos);
        /// <summary>
        /// A device context from GetDC must be returned with ReleaseDC on the same window handle.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true, EntryPoint = "GetDC")]
        private static extern IntPtr GetDCInternal(IntPtr hWnd);
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto, ExactSpelling = true, EntryPoint = "ReleaseDC")]
        private static extern int ReleaseDCInternal(IntPtr hWnd, IntPtr hdc);
        /// <summary>
        /// ExactSpelling with the W entry point binds the Unicode MessageBox directly, with no
        /// suffix probing.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto, ExactSpelling = true, EntryPoint = "MessageBoxW")]
        private static extern int MessageBoxInternal(IntPtr hWnd, string lpText, string lpCaption, uint uType);
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "GetMenuDefaultItem")]
        private static extern int GetMenuDefaultItemInternal(IntPtr hMenu, uint fByPos, uint gmdiFlags);
        [DllImport("kernel32.dll", EntryPoint = "GetLocalTime")]
        private static extern void GetLocalTimeInternal(out SYSTEMTIME lpSystemTime);
        /// <summary>
        /// Returns the LANGID of the user's UI language as a 16-bit value.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetUserDefaultUILanguage", CharSet = CharSet.Auto)]
        private static extern ushort GetUserDefaultUILanguageInternal();
        /// <summary>
        /// RemoveMenu detaches an item and leaves any submenu handle alive, while DeleteMenu also
        /// destroys the submenu.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, EntryPoint = "RemoveMenu")]
        private static extern bool RemoveMenuInternal(IntPtr hMenu, uint uPosition, uint uFlags);
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto, ExactSpelling = true, EntryPoint = "InsertMenuItemW")]
        private static extern bool InsertMenuItemInternal(IntPtr hMenu, uint uPosition, bool fByPosition, ref MENUITEMINFO lpmii);
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto, ExactSpelling = true, EntryPoint = "SetMenuDefaultItem")]
        private static extern bool SetMenuDefaultItemInternal(IntPtr hMenu, uint uItem, bool fByPosition);
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto, ExactSpelling = true, EntryPoint = "GetSubMenu")]
        private static extern IntPtr GetSubMenuInternal(IntPtr hMenu, int nPos);
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true, EntryPoint = "DeleteMenu")]
        private static extern bool DeleteMenuInternal(IntPtr hMenu, uint uPosition, uint uFlags);
        /// <summary>
        /// Returns the number of characters written, including the terminating null, or 0 on
        /// failure; cchData is the StringBuilder capacity in characters.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "GetLocaleInfoEx")]
        private static extern int GetLocaleInfoExInternal(string lpLocaleName, uint LCType, StringBuilder lpLCData, int cchData);
        /// <summary>
        /// The Unicode entry point is required because GetFileAttributes may pass a path with the
        /// extended-length prefix.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "GetFileAttributesW")]
        private static extern int GetFileAttributesInternal(string lpFileName);
        [DllImport("ole32.dll", EntryPoint = "CreateBindCtx", SetLastError = true)]
        private static extern int CreateBindCtxInternal(uint reserved, out IBindCtx ppbc);
        /// <summary>
        /// Takes the local IDropSource interface from the ComInterfaces namespace rather than the
        /// OLE one used by DoDragDropInternal.
        /// </summary>
        [DllImport("Shell32.dll", EntryPoint = "SHDoDragDrop", CharSet = CharSet.Unicode)]
        private static extern int SHDoDragDropInternal(IntPtr hwnd, IDataObject pdata, DevExpress.Dialogs.Core.Base.ComInterfaces.IDropSource pdsrc, uint dwEffect, out uint pdwEffect);

        /// <summary>
        /// Builds a FORMATETC for a named clipboard format, ready for IDataObject GetData or
        /// QueryGetData calls.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        public static FORMATETC CreateFormatEtc(string format, TYMED tymed) {
            // Registered format identifiers lie in 0xC000 through 0xFFFF, so the short cast keeps
            // the bit pattern but yields a negative value, for example 0xC0F1 becomes -16143.
            // lindex -1 asks for all of the data, ptd zero makes it device independent, and the
            // aspect is plain content.
            return new FORMATETC { cfFormat = (short)RegisterClipboardFormat(format), dwAspect = DVASPECT.DVASPECT_CONTENT, lindex = -1, ptd = IntPtr.Zero, tymed = tymed };
        }
        [System.Security.SecuritySafeCritical]
        public static bool DeleteObject(IntPtr hObject) {
            return DeleteObjectInternal(hObject);
        }
        [System.Security.SecuritySafeCritical]
        public static void CoTaskMemFree(IntPtr pv) {
            CoTaskMemFreeInternal(pv);
        }
        [System.Security.SecuritySafeCritical]
        public static uint RegisterClipboardFormat(string lpszFormat) {
            return RegisterClipboardFormatInternal(lpszFormat);
        }
        [System.Security.SecuritySafeCritical]
        public static void SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam) {
            SendMessageInternal(hWnd, Msg, wParam, lParam);
        }
        [System.Security.SecuritySafeCritical]
        public static void ReleaseStgMedium(ref STGMEDIUM pmedium) {
            ReleaseStgMediumInternal(ref pmedium);
        }
        [System.Security.SecuritySafeCritical]
        public static IntPtr GlobalLock(IntPtr hMem) {
            return GlobalLockInternal(hMem);
        }
        [System.Security.SecuritySafeCritical]
        public static int GlobalUnlock(IntPtr hMem) {
            return GlobalUnlockInternal(hMem);
        }

        [System.Security.SecuritySafeCritical]
        public static IntPtr CreatePopupMenu() {
            return CreatePopupMenuInternal();
        }
        [System.Security.SecuritySafeCritical]
        public static int GetMenuItemCount(IntPtr hMenu) {
            return GetMenuItemCountInternal(hMenu);
        }
        /// <summary>
        /// The meaning of the return value depends on fuFlags; see the TPM_RETURNCMD note on the
        /// native declaration.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        public static int TrackPopupMenuEx(IntPtr hmenu, uint fuFlags, int x, int y, IntPtr hwnd, IntPtr lptpm) {
            return TrackPopupMenuExInternal(hmenu, fuFlags, x, y, hwnd, lptpm);
        }
        [System.Security.SecuritySafeCritical]
        public static bool GetMenuItemInfo(IntPtr hMenu, uint uItem, bool fByPosition, ref MENUITEMINFO lpmii) {
            return GetMenuItemInfoInternal(hMenu, uItem, fByPosition, ref lpmii);
        }
        [System.Security.SecuritySafeCritical]
        public static bool SetMenuItemInfo(IntPtr hMenu, uint uItem, bool fByPosition, ref MENUITEMINFO lpmii) {
            return SetMenuItemInfoInternal(hMenu, uItem, fByPosition, ref lpmii);
        }
        [System.Security.SecuritySafeCritical]
        public static bool ModifyMenu(IntPtr hMenu, uint uItem, ModifyMenuFlags flags, IntPtr uIDNewItem, IntPtr lpNewItem) {
            return ModifyMenuInternal(hMenu, uItem, flags, uIDNewItem, lpNewItem);
        }
        /// <summary>
        /// Destroys the menu together with any submenus still attached to it.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        public static bool DestroyMenu(IntPtr hMenu) {
            return DestroyMenuInternal(hMenu);
        }
        [System.Security.SecuritySafeCritical]
        public static bool SetMenuInfo(IntPtr hmenu, ref MENUINFO lpcmi) {
            return SetMenuInfoInternal(hmenu, ref lpcmi);
        }
        [System.Security.SecuritySafeCritical]
        public static bool GetMenuInfo(IntPtr hmenu, ref MENUINFO lpcmi) {
            return GetMenuInfoInternal(hmenu, ref lpcmi);
        }
        [System.Security.SecuritySafeCritical]
        public static IntPtr CreateSolidBrush(uint crColor) {
            return CreateSolidBrushInternal(crColor);
        }
        [System.Security.SecuritySafeCritical]
        public static uint GetMenuItemID(IntPtr hMenu, int nPos) {
            return GetMenuItemIDInternal(hMenu, nPos);
        }
        [System.Security.SecuritySafeCritical]
        public static IntPtr GetDC(IntPtr hWnd) {
            return GetDCInternal(hWnd);
        }
        [System.Security.SecuritySafeCritical]
        public static int ReleaseDC(IntPtr hWnd, IntPtr hdc) {
            return ReleaseDCInternal(hWnd, hdc);
        }
        [System.Security.SecuritySafeCritical]
        public static int MessageBox(IntPtr hWnd, string lpText, string lpCaption, uint uType) {
            return MessageBoxInternal(hWnd, lpText, lpCaption, uType);
        }
        [System.Security.SecuritySafeCritical]
        public static int GetMenuDefaultItem(IntPtr hMenu, uint fByPos, uint gmdiFlags) {
            return GetMenuDefaultItemInternal(hMenu, fByPos, gmdiFlags);
        }
        [System.Security.SecuritySafeCritical]
        public static void GetLocalTime(out SYSTEMTIME lpSystemTime) {
            GetLocalTimeInternal(out lpSystemTime);
        }
        [System.Security.SecuritySafeCritical]
        public static ushort GetUserDefaultUILanguage() {
            return GetUserDefaultUILanguageInternal();
        }
        /// <summary>
        /// Detaches an item without destroying its submenu. byCommand chooses between the two flag
        /// values passed to the native call, deciding whether uPosition is a command identifier or
        /// a zero-based position.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        public static bool RemoveMenu(IntPtr hMenu, uint uPosition, bool byCommand) {
            return RemoveMenuInternal(hMenu, uPosition, byCommand ? 0x00000000u : 0x00000400u);
        }
        [System.Security.SecuritySafeCritical]
        public static bool InsertMenuItem(IntPtr hMenu, uint uPosition, bool fByPosition, ref MENUITEMINFO lpmii) {
            return InsertMenuItemInternal(hMenu, uPosition, fByPosition, ref lpmii);
        }
        [System.Security.SecuritySafeCritical]
        public static bool SetMenuDefaultItem(IntPtr hMenu, uint uItem, bool fByPosition) {
            return SetMenuDefaultItemInternal(hMenu, uItem, fByPosition);
        }
        [System.Security.SecuritySafeCritical]
        public static IntPtr GetSubMenu(IntPtr hMenu, int nPos) {
            return GetSubMenuInternal(hMenu, nPos);
        }
        /// <summary>
        /// Same position rule as RemoveMenu, but a submenu at that item is destroyed together with
        /// the item.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        public static bool DeleteMenu(IntPtr hMenu, uint uPosition, bool byCommand) {
            return DeleteMenuInternal(hMenu, uPosition, byCommand ? 0x00000000u : 0x00000400u);
        }
        [System.Security.SecuritySafeCritical]
        public static int GetLocaleInfoEx(string lpLocaleName, uint lCType, StringBuilder lpLCData, int cchData) {
            return GetLocaleInfoExInternal(lpLocaleName, lCType, lpLCData, cchData);
        }
        /// <summary>
        /// Returns the attribute bits, or -1 (INVALID_FILE_ATTRIBUTES read as an int) when the path
        /// cannot be queried.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        public static int GetFileAttributes(string lpFileName) {
            // Only an absolute drive path qualifies. For example, "C:\Temp" passes, while "C:",
            // the drive-relative "C:Temp" and "\\host\share" do not, because index 1 or 2 fails
            // the check or the string is too short.
            bool isDrivePath = lpFileName != null && lpFileName.Length > 2 && lpFileName[1] == ':' && lpFileName[2] == '\\';
            // The extended-length prefix lets drive paths longer than the classic MAX_PATH limit
            // be queried, turning "C:\Temp" into "\\?\C:\Temp"; other paths are passed as given.
            return GetFileAttributesInternal(isDrivePath ? @"\\?\" + lpFileName : lpFileName);
        }
        /// <summary>
        /// The reserved argument must be zero; the HRESULT is not returned, so callers see only the
        /// bind context that came back.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        public static IBindCtx CreateBindCtx() {
            uint reserved = 0;
            IBindCtx ppbc;
            CreateBindCtxInternal(reserved, out ppbc);
            return ppbc;
        }
        [System.Security.SecuritySafeCritical]
        public static int SHDoDragDrop(IntPtr hwnd, IDataObject pdata, DevExpress.Dialogs.Core.Base.ComInterfaces.IDropSource pdsrc, int dwEffect) {
            uint refEffect;
            return SHDoDragDropInternal(hwnd, pdata, pdsrc, (uint)dwEffect, out refEffect);
        }
        /// <summary>
        /// Shell namespace wrappers and helpers. Pidls returned by ILClone, ILCombine,
        /// ILCreateFromPath, SHGetFolderLocation and SHBindToParent's cloned child are separate
        /// allocations the caller frees, whereas ILFindLast returns a pointer into an existing
        /// list.
        /// </summary>
        public static class Shell {
            [DllImport("shell32.dll", EntryPoint = "ILCreateFromPathW", SetLastError = true)]
            private static extern IntPtr ILCreateFromPathInternal([MarshalAs(UnmanagedType.LPWStr)] string pszPath);
            [DllImport("shell32.dll", EntryPoint = "ILGetSize", SetLastError = true)]
            private static extern uint ILGetSizeInternal(IntPtr fullPidl);
            [DllImport("shell32.dll", SetLastError = true, EntryPoint = "SHGetDesktopFolder")]
            private static extern int SHGetDesktopFolderInternal(out IntPtr ppshf);
            [DllImport("shell32.dll", SetLastError = true, EntryPoint = "ILClone")]
            private static extern IntPtr ILCloneInternal(IntPtr constantRelativePidl);
            [DllImport("shell32.dll", EntryPoint = "ILCombine", SetLastError = true)]
            private static extern IntPtr ILCombineInternal(IntPtr pidl1, IntPtr pidl2);
            [DllImport("shell32.dll", EntryPoint = "ILIsEqual", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            private static extern bool ILIsEqualInternal(IntPtr pidl1Absolute, IntPtr pidl2Absolute);
            [DllImport("shell32.dll", EntryPoint = "ILFindLastID", SetLastError = true)]
            private static extern IntPtr ILFindLastIdInternal(IntPtr fullPidl);
            [DllImport("shell32.dll", EntryPoint = "ILFindChild", SetLastError = true)]
            private static extern IntPtr ILFindChildInternal(IntPtr pidlParent, IntPtr pidlChild);
            /// <summary>
            /// Trims the last identifier in place by writing a new terminator; the allocation and
            /// its size stay the same.
            /// </summary>
            [DllImport("shell32.dll", SetLastError = true, EntryPoint = "ILRemoveLastID")]
            private static extern bool ILRemoveLastIDInternal(ref IntPtr fullPidl);
            [DllImport("shell32.dll", SetLastError = true, EntryPoint = "ILIsParent")]
            private static extern bool ILIsParentInternal(IntPtr pidl1, IntPtr pidl2, bool fImmediate);
            [DllImport("shell32.dll", EntryPoint = "ILFree", SetLastError = true)]
            private static extern void ILFreeInternal(IntPtr fullPidl);
            /// <summary>
            /// nFolder is a CSIDL value; the returned absolute pidl is allocated for the caller.
            /// </summary>
            [DllImport("Shell32", EntryPoint = "SHGetFolderLocation", ExactSpelling = true, SetLastError = true)]
            private static extern int SHGetFolderLocationInternal(IntPtr hwndOwner, [In] int nFolder, IntPtr hToken, uint dwReserved,
                    out IntPtr absolutePpidl);
            /// <summary>
            /// ppidlLast points inside the pidl that was passed in rather than into a new
            /// allocation, which is why the public overload below clones it.
            /// </summary>
            [DllImport("shell32.dll", EntryPoint = "SHBindToParent", SetLastError = true)]
            private static extern int SHBindToParentInternal([In] IntPtr pidl, [In] ref Guid riid, [Out] out IntPtr ppv,
                [Out] out IntPtr ppidlLast);
            [DllImport("shell32.dll", CharSet = CharSet.Auto, SetLastError = true, ExactSpelling = false, EntryPoint = "SHChangeNotify")]
            private static extern IntPtr SHChangeNotifyInternal(SHCNE wEventId, SHCNF uFlags, [In()] IntPtr dwItem1, [In()] IntPtr dwItem2);
            /// <summary>
            /// The handle from SHChangeNotification_Lock must be given to
            /// SHChangeNotification_Unlock once the pidls and event code have been read, and those
            /// pidls are valid only until then.
            /// </summary>
            [DllImport("shell32.dll", CharSet = CharSet.Auto, SetLastError = true, ExactSpelling = false, EntryPoint = "SHChangeNotification_Lock")]
            private static extern IntPtr SHChangeNotification_LockInternal(IntPtr wParam, IntPtr lParam, out IntPtr pppidl, out long plEvent);
            [DllImport("shell32.dll", SetLastError = true, EntryPoint = "SHChangeNotification_Unlock")]
            private static extern bool SHChangeNotification_UnlockInternal(IntPtr unlockHandle);
            /// <summary>
            /// cEntries must match the length of pfsne; the registration identifier returned is
            /// later passed to SHChangeNotifyDeregister, and zero means the registration failed.
            /// </summary>
            [DllImport("shell32.dll", EntryPoint = "SHChangeNotifyRegister", SetLastError = true, CharSet = CharSet.Auto)]
            private static extern uint SHChangeNotifyRegisterInternal(IntPtr hwnd, SHCNEF fSources, SHCNE fEvents, Int32 wMsg, Int32 cEntries,
                [MarshalAs(UnmanagedType.LPArray)] SHChangeNotifyEntry[] pfsne);
            [DllImport("shell32.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "SHChangeNotifyDeregister")]
            private static extern bool SHChangeNotifyDeregisterInternal(uint hNotify);
            [DllImport("shell32.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "SHCreateItemFromIDList")]
            private static extern int SHCreateItemFromIDListInternal(IntPtr pidlAbsolute, ref Guid riid, out IntPtr ppv);
            [DllImport("shell32", EntryPoint = "SHGetIDListFromObject", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
            private static extern int SHGetIDListFromObjectInternal(IntPtr ptrUnknown, out IntPtr absolutePidl);
            /// <summary>
            /// Because the first argument is a pidl, uFlags must include SHGFI_PIDL for the shell
            /// to read it as one instead of as a path string.
            /// </summary>
            [DllImport("shell32", EntryPoint = "SHGetFileInfo", CharSet = CharSet.Auto, SetLastError = true)]
            private static extern IntPtr SHGetFileInfoInternal(IntPtr ppidl, FileAttributes dwFileAttributes,
                ref SHFILEINFO sfi, int cbFileInfo, SHGFI uFlags);
            [DllImport("shell32.dll", CharSet = CharSet.Unicode, SetLastError = true, EntryPoint = "SHGetPathFromIDListEx")]
            private static extern void SHGetPathFromIDListExInternal(IntPtr pidlAbsolute, StringBuilder pszPath, uint cchPath, uint flags);
            [DllImport("shell32.dll", EntryPoint = "SHGetPathFromIDList", SetLastError = true, CharSet = CharSet.Unicode)]
            private static extern void SHGetPathFromIDListInternal(IntPtr pidlAbsolute, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder pszPath);
            [DllImport("shell32.dll", EntryPoint = "DragAcceptFiles", SetLastError = true)]
            private static extern void DragAcceptFilesInternal(IntPtr hWnd, bool fAccept);
            [DllImport("shell32.dll", EntryPoint = "SHCreateShellItemArrayFromDataObject", SetLastError = true)]
            private static extern int SHCreateShellItemArrayFromDataObjectInternal(IDataObject dataObject, ref Guid riid, out IntPtr result);
            /// <summary>
            /// Two overloads share one entry point, so the link target can be passed either as a
            /// pidl pointer or as a path string.
            /// </summary>
            [DllImport("shell32.dll", SetLastError = true, EntryPoint = "SHGetNewLinkInfo", CharSet = CharSet.Unicode)]
            private static extern bool SHGetNewLinkInfoInternal(IntPtr pszLinkTo, string pszDir,
                [MarshalAs(UnmanagedType.LPWStr)] string pszName, out bool pfMustCopy, SHGNLI uFlags);
            [DllImport("shell32.dll", SetLastError = true, EntryPoint = "SHGetNewLinkInfo", CharSet = CharSet.Unicode)]
            private static extern bool SHGetNewLinkInfoInternal(string pszLinkTo, string pszDir,
                [MarshalAs(UnmanagedType.LPWStr)] string pszName, out bool pfMustCopy, SHGNLI uFlags);
            [DllImport("shell32.dll", SetLastError = true, EntryPoint = "SHCreateShellItemArrayFromIDLists")]
            private static extern void SHCreateShellItemArrayFromIDListsInternal(uint cidl, IntPtr rgpidl, out IShellItemArray ppsiItemArray);
            /// <summary>
            /// Opens the property bag that stores view state for a folder; the bag name and flags
            /// choose which stored state is read.
            /// </summary>
            [DllImport("Shlwapi.dll", CharSet = CharSet.Unicode, SetLastError = true,
                EntryPoint = "SHGetViewStatePropertyBag")]
            private static extern int SHGetViewStatePropertyBagInternal(
                [In] IntPtr absolutePidl, [In] string pszBagName, [In] SHGVSPB dwFlags, [In] ref Guid riid,
                [Out] out IntPtr ppv);
            /// <summary>
            /// Two overloads share one entry point; the StringBuilder form is the one whose output
            /// buffer can receive the formatted text.
            /// </summary>
            [DllImport("Shlwapi.dll", CharSet = CharSet.Unicode, PreserveSig = true, SetLastError = true,
                EntryPoint = "StrFormatByteSizeEx")]
            private static extern int StrFormatByteSizeExInternal(ulong ull, Enums.SFBS_FLAGS flags,
                [MarshalAs(UnmanagedType.LPWStr)] string pszBuf, uint cchBuf);
            [DllImport("Shlwapi.dll", CharSet = CharSet.Unicode, PreserveSig = true, SetLastError = true,
                EntryPoint = "StrFormatByteSizeEx")]
            private static extern int StrFormatByteSizeExInternal(ulong ull, Enums.SFBS_FLAGS flags,
                StringBuilder pszBuf, uint cchBuf);
            [DllImport("shell32.dll", EntryPoint = "SHGetSettings", SetLastError = true)]
            private static extern void SHGetSettingsInternal(out SHELLFLAGSTATE lpsfs, uint dwMask);
            [DllImport("shell32.dll", EntryPoint = "SHCreateShellFolderView", SetLastError = true)]
            private static extern int SHCreateShellFolderViewInternal(ref SFV_CREATE pcsfv, out IShellView ppsv);
            [DllImport("shell32.dll", EntryPoint = "SHCreateItemFromParsingName", SetLastError = true)]
            private static extern int SHCreateItemFromParsingNameInternal([MarshalAs(UnmanagedType.LPWStr)] string pszPath, IBindCtx pbc, ref Guid riid, out IntPtr pidl);
            [System.Security.SecuritySafeCritical]
            public static int SHGetDesktopFolder(out IntPtr ppshf) {
                return SHGetDesktopFolderInternal(out ppshf);
            }
            [System.Security.SecuritySafeCritical]
            public static IntPtr SHChangeNotify(SHCNE wEventId, SHCNF uFlags, IntPtr dwItem1, IntPtr dwItem2) {
                return SHChangeNotifyInternal(wEventId, uFlags, dwItem1, dwItem2);
            }
            [System.Security.SecuritySafeCritical]
            public static uint SHChangeNotifyRegister(IntPtr hwnd, SHCNEF fSources, SHCNE fEvents, Int32 wMsg, Int32 cEntries,
                [MarshalAs(UnmanagedType.LPArray)] SHChangeNotifyEntry[] pfsne) {
                return SHChangeNotifyRegisterInternal(hwnd, fSources, fEvents, wMsg, cEntries, pfsne);
            }
            [System.Security.SecuritySafeCritical]
            public static bool SHChangeNotifyDeregister(uint hNotify) {
                return SHChangeNotifyDeregisterInternal(hNotify);
            }
            [System.Security.SecuritySafeCritical]
            public static bool SHChangeNotification_Unlock(IntPtr unlockHandle) {
                return SHChangeNotification_UnlockInternal(unlockHandle);
            }
            [System.Security.SecuritySafeCritical]
            public static int SHBindToParent([In] IntPtr pidl, [In] ref Guid riid, [Out] out IntPtr ppv,
                [Out] out IntPtr ppidlLast) {
                return SHBindToParentInternal(pidl, ref riid, out ppv, out ppidlLast);
            }
            [System.Security.SecuritySafeCritical]
            public static int SHGetViewStatePropertyBag(IntPtr absolutePidl, string pszBagName, SHGVSPB dwFlags, ref Guid riid, out IntPtr ppv) {
                return SHGetViewStatePropertyBagInternal(absolutePidl, pszBagName, dwFlags, ref riid, out ppv);
            }
            [System.Security.SecuritySafeCritical]
            public static int SHCreateShellItemArrayFromDataObject(IDataObject dataObject, ref Guid riid, out IntPtr result) {
                return SHCreateShellItemArrayFromDataObjectInternal(dataObject, ref riid, out result);
            }
            /// <summary>
            /// Pair every successful lock with SHChangeNotification_Unlock, passing the returned
            /// handle.
            /// </summary>
            [System.Security.SecuritySafeCritical]
            public static IntPtr SHChangeNotification_Lock(IntPtr wParam, IntPtr lParam, out IntPtr pppidl, out long plEvent) {
                return SHChangeNotification_LockInternal(wParam, lParam, out pppidl, out plEvent);
            }
            [System.Security.SecuritySafeCritical]
            public static bool SHGetNewLinkInfo(IntPtr pszLinkTo, String pszDir,
                [MarshalAs(UnmanagedType.LPWStr)] String pszName, out bool pfMustCopy, SHGNLI uFlags) {
                return SHGetNewLinkInfoInternal(pszLinkTo, pszDir, pszName, out pfMustCopy, uFlags);
            }
            [System.Security.SecuritySafeCritical]
            public static bool SHGetNewLinkInfo(string pszLinkTo, String pszDir,
                [MarshalAs(UnmanagedType.LPWStr)] String pszName, out bool pfMustCopy, SHGNLI uFlags) {
                return SHGetNewLinkInfoInternal(pszLinkTo, pszDir, pszName, out pfMustCopy, uFlags);
            }
            [System.Security.SecuritySafeCritical]
            public static int SHGetIDListFromObject(IntPtr ptrUnknown, out IntPtr absolutePidl) {
                return SHGetIDListFromObjectInternal(ptrUnknown, out absolutePidl);
            }
            /// <summary>
            /// Allocates a copy that stays valid after the source is freed; the copy must be
            /// released with ILFree.
            /// </summary>
            [System.Security.SecuritySafeCritical]
            public static IntPtr ILClone(IntPtr relativePidl) {
                return ILCloneInternal(relativePidl);
            }
            [System.Security.SecuritySafeCritical]
            public static bool ILIsParent(IntPtr pidl1, IntPtr pidl2, bool fImmediate) {
                return ILIsParentInternal(pidl1, pidl2, fImmediate);
            }
            /// <summary>
            /// Allocates a new list holding the first list followed by the second; neither input is
            /// changed or freed.
            /// </summary>
            [System.Security.SecuritySafeCritical]
            public static IntPtr ILCombine(IntPtr intPtr1, IntPtr intPtr2) {
                return ILCombineInternal(intPtr1, intPtr2);
            }
            [System.Security.SecuritySafeCritical]
            public static bool ILIsEqual(IntPtr pidl1Absolute, IntPtr pidl2Absolute) {
                return ILIsEqualInternal(pidl1Absolute, pidl2Absolute);
            }
            /// <summary>
            /// Returns a pointer into the same list, so it must not be freed on its own and dies
            /// with the list.
            /// </summary>
            [System.Security.SecuritySafeCritical]
            public static IntPtr ILFindLast(IntPtr fullPidl) {
                return ILFindLastIdInternal(fullPidl);
            }
            [System.Security.SecuritySafeCritical]
            public static IntPtr ILFindChild(IntPtr pidlParent, IntPtr pidlChild) {
                return ILFindChildInternal(pidlParent, pidlChild);
            }
            [System.Security.SecuritySafeCritical]
            public static bool ILRemoveLastID(ref IntPtr fullPidl) {
                return ILRemoveLastIDInternal(ref fullPidl);
            }
            /// <summary>
            /// Returns the byte size of the whole list, including the two-byte terminator.
            /// </summary>
            [System.Security.SecuritySafeCritical]
            public static uint ILGetSize(IntPtr fullPidl) {
                return ILGetSizeInternal(fullPidl);
            }
            [System.Security.SecuritySafeCritical]
            public static void ILFree(IntPtr fullPidl) {
                ILFreeInternal(fullPidl);
            }
            /// <summary>
            /// Converts a file system pidl to its path. Virtual items yield no path, and the native
            /// success flag is not returned, so callers judge only by the text.
            /// </summary>
            [System.Security.SecuritySafeCritical]
            public static string GetPathFromIDList(IntPtr pidlAbsolute) {
                // 260 characters is the classic MAX_PATH, the minimum buffer SHGetPathFromIDList
                // expects; longer paths cannot be returned through this call.
                StringBuilder pszPath = new StringBuilder(260);
                SHGetPathFromIDListInternal(pidlAbsolute, pszPath);
                return pszPath.ToString();
            }
            /// <summary>
            /// Fills a SHFILEINFO for a pidl; the native return value is discarded, so on failure
            /// the caller gets the zero-initialised struct.
            /// </summary>
            [System.Security.SecuritySafeCritical]
            public static SHFILEINFO GetInfoFromPidl(IntPtr absolutePidl, FileAttributes dwFileAttributes, SHGFI uFlags) {
                var shfi = new SHFILEINFO();
                // When uFlags requests an icon, the returned hIcon belongs to the caller and must
                // be destroyed by it.
                SHGetFileInfoInternal(absolutePidl, dwFileAttributes, ref shfi, Constants.ShFileInfoStructSize, uFlags);
                return shfi;
            }
            /// <summary>
            /// Only an HRESULT of 0 counts as success; on success the out pointer holds a reference
            /// the caller must release.
            /// </summary>
            [System.Security.SecuritySafeCritical]
            public static bool SHCreateItemFromIDList(IntPtr pidlAbsolute, ref Guid riid, out IntPtr result) {
                int retCode = SHCreateItemFromIDListInternal(pidlAbsolute, ref riid, out result);
                return retCode == 0;
            }
            /// <summary>
            /// Binds to the parent IShellFolder of an absolute pidl and returns that folder pointer
            /// with an independent copy of the child's relative pidl.
            /// </summary>
            [System.Security.SecuritySafeCritical]
            public static ParentFolderInfo SHBindToParent(IntPtr absolutePidl, out bool hasError) {
                // The shell folder interface identifier is passed by reference to a shared static
                // field.
                var error = SHBindToParentInternal(absolutePidl, ref Constants.Interfaces.IShellFolderGuid, out IntPtr result, out IntPtr child);
                hasError = error != 0;
                // The clone keeps the child pidl usable after the absolute pidl is freed; the
                // receiver owns it and must free it with ILFree, and must release the folder
                // pointer.
                return new ParentFolderInfo(result, ILCloneInternal(child));
            }
            /// <summary>
            /// Maps a non-zero HRESULT to hasError; on success the returned absolute pidl must be
            /// freed by the caller.
            /// </summary>
            [System.Security.SecuritySafeCritical]
            public static IntPtr SHGetFolderAbsolutePidl(IntPtr hwndOwner, int nFolder, out bool hasError) {
                var hResult = SHGetFolderLocationInternal(hwndOwner, nFolder, IntPtr.Zero, 0, out IntPtr result);
                hasError = hResult != 0;
                return result;
            }
            /// <summary>
            /// Wraps a set of shell objects in one IShellItemArray built from their absolute pidls.
            /// An empty input yields a count of zero.
            /// </summary>
            [System.Security.SecuritySafeCritical]
            private static IShellItemArray GetShellItemArrayFromShellObject(IShellObject[] objects) {
                uint size = (uint)objects.Length;
                IShellItemArray result;
                // The native call wants a contiguous array of pidl pointers, so the pidls are
                // copied into an IntPtr array first.
                var pidlArray = objects.Select(x => x.AbsolutePidl).ToArray();
                // Pinning keeps the garbage collector from moving the array while native code
                // reads it; the handle is freed right after the call, so the pin lasts only for
                // its duration.
                GCHandle gCHandle = GCHandle.Alloc(pidlArray, GCHandleType.Pinned);
                SHCreateShellItemArrayFromIDListsInternal(size, gCHandle.AddrOfPinnedObject(), out result);
                gCHandle.Free();
                return result;
            }
            [System.Security.SecuritySafeCritical]
            public static IntPtr GetIDListFromPath(string path) {
                return ILCreateFromPathInternal(path);
            }
            [System.Security.SecuritySafeCritical]
            public static string StrFormatByteSizeEx(ulong ull, Enums.SFBS_FLAGS flags) {
                int maxBuffer = 20;
                StringBuilder str = new StringBuilder(maxBuffer);
                var result = StrFormatByteSizeExInternal(ull, flags, str, (uint)maxBuffer);
                return result == 0 ? str.ToString() : null;
            }
            [System.Security.SecuritySafeCritical]
            public static void SHGetSettings(out SHELLFLAGSTATE lpsfs, SHELLFLAGSTATE dwMask) {
                SHGetSettingsInternal(out lpsfs, (uint)dwMask);
            }
            [System.Security.SecuritySafeCritical]
            public static int SHCreateShellFolderView(SFV_CREATE pcsfv, out IShellView result) {
                return SHCreateShellFolderViewInternal(ref pcsfv, out result);
            }
            [System.Security.SecuritySafeCritical]
            public static IntPtr SHCreateItemFromParsingName<TItem>(string pszPath, IBindCtx pbc, ref Guid riid)
            {
                int retCode = SHCreateItemFromParsingNameInternal(pszPath, pbc, ref riid, out IntPtr result);
                return result;
            }
            /// <summary>
            /// Builds an item array from the objects, binds it to the handler named by bindGuid,
            /// and returns the handler as T. The temporary array is released before returning, so
            /// the caller owns only the typed result.
            /// </summary>
            public static T ShellItemArrayBindToHandler<T>(IShellObject[] objects, Guid bindGuid, Guid interfaceGuid) where T : class {
                IShellItemArray shellItemArray = GetShellItemArrayFromShellObject(objects);
                shellItemArray.BindToHandler(IntPtr.Zero, ref bindGuid, ref interfaceGuid, out IntPtr result);
                MarshalHelper.ReleaseComObject(shellItemArray);
                // The raw pointer from BindToHandler carries its own reference, released once the
                // typed wrapper has been obtained.
                T typedObjectForIUnknown = MarshalHelper.GetTypedObjectForIUnknown<T>(result);
                MarshalHelper.Release(result);
                return typedObjectForIUnknown;
            }
            /// <summary>
            /// Gets one data object covering all the items, for clipboard or drag and drop use.
            /// </summary>
            public static IDataObject GetDataObjectFromItems(IShellObject[] objects) {
                return ShellItemArrayBindToHandler<IDataObject>(objects, Constants.BHID.DataObject, Constants.Interfaces.IDataObjectGuid);
            }
            /// <summary>
            /// Same as GetDataObjectFromItems for one item, but binding a single shell item instead
            /// of a one-element array.
            /// </summary>
            public static IDataObject GetDataObjectFromItem(IShellObject obj) {
                return ShellItemObjectBindToHandler<IDataObject>(obj, Constants.BHID.DataObject, Constants.Interfaces.IDataObjectGuid);
            }
            /// <summary>
            /// The returned array belongs to the caller, who must release it.
            /// </summary>
            public static IShellItemArray SHCreateShellItemArrayFromShellItem(IShellObject item) {
                return GetShellItemArrayFromShellObject(new[] { item });
            }
            /// <summary>
            /// Returns null when the object has no pidl or the bind fails; otherwise the raw
            /// reference is released after wrapping, so only the typed object remains.
            /// </summary>
            public static T ShellItemObjectBindToHandler<T>(IShellObject obj, Guid bindGuid, Guid interfaceGuid) where T : class {
                IntPtr ptr = ShellItemObjectBindToHandler(obj, bindGuid, interfaceGuid);
                if(ptr == IntPtr.Zero)
                    return null;
                T typedObjectForIUnknown = MarshalHelper.GetTypedObjectForIUnknown<T>(ptr);
                MarshalHelper.Release(ptr);
                return typedObjectForIUnknown;
            }
            /// <summary>
            /// Binds an existing shell item and returns null when BindToHandler reports any
            /// non-zero HRESULT.
            /// </summary>
            public static T ShellItemObjectBindToHandler<T>(IShellItem shellItem, Guid bindGuid, Guid interfaceGuid) where T : class {
                if(shellItem.BindToHandler(IntPtr.Zero, ref bindGuid, ref interfaceGuid, out IntPtr result) != 0) {
                    MarshalHelper.ReleaseComObject(shellItem);
                    return null;
                }
                T typedObjectForIUnknown = MarshalHelper.GetTypedObjectForIUnknown<T>(result);
                MarshalHelper.Release(result);
                return typedObjectForIUnknown;
            }
            /// <summary>
            /// Creates a shell item of interface T from a file system path by going path to pidl to
            /// item. Returns null when the item cannot be created.
            /// </summary>
            public static T CreateItemFromPath<T>(string path, Guid guid) where T : class {
                IntPtr idList = GetIDListFromPath(path);
                T result = null;
                // The raw item pointer is wrapped as T and its reference released only when
                // creation succeeded.
                if(SHCreateItemFromIDList(idList, ref guid, out IntPtr ptr)) {
                    result = MarshalHelper.GetTypedObjectForIUnknown<T>(ptr);
                    MarshalHelper.Release(ptr);
                }
                // The intermediate pidl is freed whether or not the item was created.
                CoTaskMemFree(idList);
                return result;
            }
            /// <summary>
            /// Returns a raw interface pointer that the caller must release, or IntPtr.Zero when
            /// the object has no pidl or the bind fails.
            /// </summary>
            public static IntPtr ShellItemObjectBindToHandler(IShellObject obj, Guid bindGuid, Guid interfaceGuid) {
                if(obj.AbsolutePidl == IntPtr.Zero)
                    return IntPtr.Zero;
                // A temporary shell item is made from the pidl and released right after binding,
                // so only the handler pointer survives.
                IShellItem shellItemFromPidl = ShellItemExtensions.GetShellItemFromPidl(obj.AbsolutePidl);
                IntPtr result = ShellItemBindToHandler(shellItemFromPidl, ref bindGuid, ref interfaceGuid);
                MarshalHelper.ReleaseComObject(shellItemFromPidl);
                return result;
            }
            /// <summary>
            /// Any non-zero HRESULT, including success codes other than 0, is reported as
            /// IntPtr.Zero.
            /// </summary>
            public static IntPtr ShellItemBindToHandler(IShellItem shellItem, ref Guid bindGuid, ref Guid interfaceGuid) {
                if(shellItem.BindToHandler(IntPtr.Zero, ref bindGuid, ref interfaceGuid, out IntPtr ppv) != 0)
                    return IntPtr.Zero;
                 else return ppv;
            }
            /// <summary>
            /// Obtains the object's IUnknown, queries it for the given interface, then releases
            /// that IUnknown. On success resPointer holds a reference the caller must release; the
            /// HRESULT is returned unchanged.
            /// </summary>
            public static int QueryInterface<T1>(T1 obj, Guid guid, out IntPtr resPointer) where T1 : class {
                IntPtr intPtr = MarshalHelper.GetIUnknownForObject(obj);
                int result = MarshalHelper.QueryInterface(intPtr, ref guid, out resPointer);
                MarshalHelper.Release(intPtr);
                return result;
            }
            /// <summary>
            /// Typed form of QueryInterface that returns null on any non-zero HRESULT and releases
            /// the raw pointer after wrapping it.
            /// </summary>
            public static T2 QueryInterface<T1, T2>(T1 obj, Guid guid) where T1 : class where T2 : class {
                IntPtr resPointer;
                int result = QueryInterface(obj, guid, out resPointer);
                T2 result2 = null;
                if(result == 0) {
                    result2 = MarshalHelper.GetTypedObjectForIUnknown<T2>(resPointer);
                    MarshalHelper.Release(resPointer);
                }
                return result2;
            }
            /// <summary>
            /// Queries a shell object's item for an interface by building a temporary shell item
            /// from its absolute pidl, querying it and releasing it.
            /// </summary>
            public static TResult QueryInterface<TResult>(IShellObject obj, Guid guid) where TResult : class {
                IShellItem shellItem = ShellItemExtensions.GetShellItemFromPidl(obj.AbsolutePidl);
                TResult result = QueryInterface<IShellItem, TResult>(shellItem, guid);
                MarshalHelper.ReleaseComObject(shellItem);
                return result;
            }
            /// <summary>
            /// A pidl is a chain of entries, each starting with a 16-bit byte count, and a zero
            /// count marks the end. A null pointer or a list whose first count is zero, which is
            /// the desktop's empty list, is therefore empty.
            /// </summary>
            public static bool ILIsEmpty(IntPtr pidl) {
                return pidl == IntPtr.Zero || MarshalHelper.ReadInt16(pidl) == 0;
            }
            /// <summary>
            /// Returns the items carried by a data object, for example from a drop or the
            /// clipboard, or null when the shell produced no array. The HRESULT is not checked;
            /// only the pointer decides.
            /// </summary>
            public static IShellItemArray GetShellItemArrayFromDataObject(IDataObject dataObject) {
                SHCreateShellItemArrayFromDataObject(dataObject, ref Constants.Interfaces.IShellItemArrayGuid, out IntPtr ptrShellItemArray);
                if(ptrShellItemArray == IntPtr.Zero)
                    return null;
                // The wrapped array keeps its own reference, so the raw pointer's reference is
                // released here.
                IShellItemArray result = MarshalHelper.GetTypedObjectForIUnknown<IShellItemArray>(ptrShellItemArray);
                MarshalHelper.Release(ptrShellItemArray);
                return result;
            }
        }
        /// <summary>
        /// Pair of pointers from SHBindToParent. The parent folder pointer carries a COM reference
        /// and the child pidl is a separate clone; nothing in this class releases either, so the
        /// holder must release the folder and free the pidl.
        /// </summary>
        public class ParentFolderInfo {
            public ParentFolderInfo(IntPtr parentPointer, IntPtr childRelativePidl) {
                ParentFolderPointer = parentPointer;
                ChildRelativePidl = childRelativePidl;
            }
            /// <summary>
            /// Raw IShellFolder interface pointer of the parent; it is zero when the bind failed.
            /// </summary>
            public IntPtr ParentFolderPointer {
                get;
                private set;
            }
            /// <summary>
            /// Pidl relative to the parent folder, copied with ILClone so it is independent of the
            /// absolute pidl that was bound.
            /// </summary>
            public IntPtr ChildRelativePidl {
                get;
                private set;
            }
        }
    }
}
