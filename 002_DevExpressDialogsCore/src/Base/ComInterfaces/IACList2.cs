/*
 * COM import that extends IACList. Expand is redeclared first because an imported interface must
 * list inherited methods in vtable order.
 */
using System;
using System.Runtime.InteropServices;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces {
    [ComImport]
    [Guid( "470141a0-5186-11d2-bbb6-0060977b464c" ) ]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    interface IACList2 {
        [PreserveSig]
        int Expand( [MarshalAs( UnmanagedType.LPWStr )] string pszExpand );

        [PreserveSig]
        int SetOptions( uint dwFlag );

        [PreserveSig]
        int GetOptions( out uint pdwFlag );
    }
}
