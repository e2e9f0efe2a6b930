/*
 * COM import of the shell autocomplete list. PreserveSig returns Expand's HRESULT as an int
 * instead of throwing.
 */
using System;
using System.Runtime.InteropServices;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces {
    [ComImport]
    [Guid( "77A130B0-94FD-11D0-A544-00C04FD7d062" ) ]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    interface IACList {
        [PreserveSig]
        int Expand( [MarshalAs( UnmanagedType.LPWStr )] string pszExpand );
    }
}
