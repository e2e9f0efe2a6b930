/*
 * COM imports of the three context-menu interface versions. Each later version redeclares the
 * earlier methods in the same order to match the COM vtable, then appends its own.
 * QueryContextMenu fills an HMENU with commands, InvokeCommand runs one, and GetCommandString
 * describes one. The HandleMenuMsg methods forward messages for owner-drawn items.
 */
using System;
using System.Runtime.InteropServices;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Structures;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces {
    [ComImport]
    [Guid( "000214e4-0000-0000-c000-000000000046" )]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    interface IContextMenu {
        /// <summary>
        /// Added items get command IDs between idCmdFirst and idCmdLast. The HRESULT encodes how
        /// many IDs were used.
        /// </summary>
        [PreserveSig]
        int QueryContextMenu( IntPtr hmenu, uint indexMenu, uint idCmdFirst, uint idCmdLast, CMF uFlags );

        /// <summary>
        /// Takes the extended invoke structure by ref so the callee reads its fields in place.
        /// </summary>
        [PreserveSig]
        int InvokeCommand( ref CMINVOKECOMMANDINFOEX pici );

        /// <summary>
        /// SizeParamIndex = 4 makes cchMax the marshaled buffer length; GCS flags select what
        /// string is written.
        /// </summary>
        [PreserveSig]
        int GetCommandString(
            uint idCmd,
            GCS uFlags,
            ref uint pReserved,
            [MarshalAs( UnmanagedType.LPArray, SizeParamIndex = 4 )]byte[] commandString,
            uint cchMax );
    }

    [ComImport]
    [Guid( "000214f4-0000-0000-c000-000000000046" )]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    interface IContextMenu2 {
        [PreserveSig]
        int QueryContextMenu( IntPtr hmenu, uint indexMenu, uint idCmdFirst, uint idCmdLast, CMF uFlags );

        [PreserveSig]
        int InvokeCommand( ref CMINVOKECOMMANDINFOEX pici );

        [PreserveSig]
        int GetCommandString(
            uint idCmd,
            GCS uFlags,
            ref uint pReserved,
            [MarshalAs( UnmanagedType.LPArray, SizeParamIndex = 4 )] byte[] commandString,
            uint cchMax );

        /// <summary>
        /// Forwards a menu window message to the handler.
        /// </summary>
        [PreserveSig]
        int HandleMenuMsg( uint uMsg, IntPtr wParam, IntPtr lParam );
    }

    [ComImport]
    [Guid( "BCFCE0A0-EC17-11d0-8D10-00A0C90F2719" )]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    interface IContextMenu3 {
        [PreserveSig]
        int QueryContextMenu( IntPtr hmenu, uint indexMenu, uint idCmdFirst, uint idCmdLast, CMF uFlags );

        [PreserveSig]
        int InvokeCommand( ref CMINVOKECOMMANDINFOEX pici );

        [PreserveSig]
        int GetCommandString(
            uint idCmd,
            GCS uFlags,
            ref uint pReserved,
            [MarshalAs( UnmanagedType.LPArray )] byte[] commandString,
            uint cchMax );

        [PreserveSig]
        int HandleMenuMsg( uint uMsg, IntPtr wParam, IntPtr lParam );


        /// <summary>
        /// Like HandleMenuMsg, and plResult returns the handler's message result.
        /// </summary>
        [PreserveSig]
        int HandleMenuMsg2( uint uMsg, IntPtr wParam, IntPtr lParam, out IntPtr plResult );
    }
}
