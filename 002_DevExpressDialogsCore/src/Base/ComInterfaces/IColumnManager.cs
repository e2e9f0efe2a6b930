/*
 * COM import of a column manager that reads and sets column info, count and order by PROPERTYKEY.
 * PreserveSig hands every HRESULT back as an int.
 */
using System;
using System.Runtime.InteropServices;
using DevExpress.Dialogs.Core.Base.Structures;
using DevExpress.Dialogs.Core.Base.Enums;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces {
    [ComImport]
    [Guid( "d8ec27bb-3f3b-4042-b10a-4acfd924d453" )]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    interface IColumnManager {
        [PreserveSig]
        int SetColumnInfo( ref PROPERTYKEY propkey, [In] [Out] ref CM_COLUMNINFO pcmci );

        [PreserveSig]
        int GetColumnInfo( ref PROPERTYKEY propkey, [In] [Out] ref CM_COLUMNINFO pcmci );

        [PreserveSig]
        int GetColumnCount( CM_ENUM_FLAGS dwFlags, out uint puCount );

        /// <summary>
        /// The caller allocates rgkeyOrder. SizeParamIndex = 2 makes cColumns the marshaled length,
        /// so it must not exceed the array size.
        /// </summary>
        [PreserveSig]
        int GetColumns( CM_ENUM_FLAGS dwFlags, [Out] [MarshalAs( UnmanagedType.LPArray, SizeParamIndex = 2 )] PROPERTYKEY[] rgkeyOrder, uint cColumns );

        [PreserveSig]
        int SetColumns( [In] [MarshalAs( UnmanagedType.LPArray )] PROPERTYKEY[] rgkeyOrder, uint cVisible );
    }
}
