/*
 * Declares the shell view COM interface, which creates, refreshes and destroys a folder view
 * window hosted by an IShellBrowser and reports its selection and settings. Through PreserveSig,
 * every method returns its HRESULT as an int.
 */
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Structures;
using System;
using System.Runtime.InteropServices;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces {
    [Guid("000214E3-0000-0000-C000-000000000046"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IShellView {
        /// <summary>
        /// GetWindow and ContextSensitiveHelp come first because an IUnknown-based declaration must
        /// repeat the inherited window methods to keep the vtable slots aligned.
        /// </summary>
        [PreserveSig]
        int GetWindow(out IntPtr phwnd);
        [PreserveSig]
        int ContextSensitiveHelp(Boolean fEnterMode);
        [PreserveSig]
        int TranslateAccelerator(ref MSG pmsg);
        [PreserveSig]
        int EnableModeless(Boolean fEnable);
        [PreserveSig]
        int UIActivate(UInt32 uState);
        [PreserveSig]
        int Refresh();
        [PreserveSig]
        int CreateViewWindow(IShellView psvPrevious, ref FOLDERSETTINGS pfs, IShellBrowser psb, ref RECT prcView, out IntPtr phWnd);
        [PreserveSig]
        int DestroyViewWindow();
        [PreserveSig]
        int GetCurrentInfo(out FOLDERSETTINGS pfs);
        [PreserveSig]
        int AddPropertySheetPages(UInt32 dwReserved, FNSVADDPROPSHEETPAGE pfn, IntPtr lparam);
        [PreserveSig]
        int SaveViewState();
        [PreserveSig]
        int SelectItem(IntPtr relativePidlItem, SVSIF uFlags);
        /// <summary>
        /// The requested interface arrives as a raw pointer for the caller to marshal.
        /// </summary>
        [PreserveSig]
        int GetItemObject(SVGIO uItem, ref Guid riid, out IntPtr ppv);
    }
}
