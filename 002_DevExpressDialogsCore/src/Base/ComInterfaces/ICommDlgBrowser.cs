/*
 * COM imports of the callbacks a shell view makes into its hosting browser. They cover the default
 * command, state changes, per-item inclusion and, in version 2, notifications, menu text and view
 * flags. All return raw HRESULTs.
 */
using System;
using System.Runtime.InteropServices;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces {
    [ComImport]
    [Guid( "000214F1-0000-0000-C000-000000000046" )]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    interface ICommDlgBrowser {
        [PreserveSig]
        int OnDefaultCommand( IShellView ppshv );

        [PreserveSig]
        int OnStateChange( IShellView ppshv, uint uChange );

        /// <summary>
        /// relativePidl is an unmanaged item ID list passed as a raw pointer.
        /// </summary>
        [PreserveSig]
        int IncludeObject( IShellView ppshv, IntPtr relativePidl );
    }

    /// <summary>
    /// Redeclares the three ICommDlgBrowser methods first to keep the vtable order of the derived
    /// COM interface.
    /// </summary>
    [ComImport]
    [Guid( "10339516-2894-11d2-9039-00C04F8EEB3E" )]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    interface ICommDlgBrowser2 {
        // methods like interface ICommDlgBrowser 
        [PreserveSig]
        int OnDefaultCommand( IShellView ppshv );

        [PreserveSig]
        int OnStateChange( IShellView ppshv, uint uChange );

        [PreserveSig]
        int IncludeObject( IShellView ppshv, IntPtr relativePidl );

        [PreserveSig]
        int Notify( IShellView ppshv, uint dwNotifyType );

        /// <summary>
        /// cchMax gives the size of the text buffer the callee may fill.
        /// </summary>
        [PreserveSig]
        int GetDefaultMenuText( IShellView ppshv, out string pszText, int cchMax );

        [PreserveSig]
        int GetViewFlags( out uint pdwFlags );
    }
}
