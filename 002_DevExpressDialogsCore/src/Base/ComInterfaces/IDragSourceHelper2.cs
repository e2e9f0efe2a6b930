/*
 * COM imports of the shell drag-image helpers. They attach a drag image to a COM IDataObject,
 * either from a bitmap in SHDRAGIMAGE or from a window at a given point. Version 2 repeats both
 * methods in vtable order and adds SetFlags.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using DevExpress.Dialogs.Core.Base.Structures;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces {
    [ComImport]
    [Guid( "DE5BF786-477A-11D2-839D-00C04FD918D0" )]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    interface IDragSourceHelper {
        /// <summary>
        /// Takes the image description by ref so the helper reads it from the caller's struct.
        /// </summary>
        [PreserveSig]
        int InitializeFromBitmap(
            ref SHDRAGIMAGE pshdi,
            [MarshalAs( UnmanagedType.Interface )] IDataObject pDataObject
            );

        /// <summary>
        /// ppt is the cursor position, passed by ref.
        /// </summary>
        [PreserveSig]
        int InitializeFromWindow(
            IntPtr hwnd,
            ref POINT ppt,
            [MarshalAs( UnmanagedType.Interface )] IDataObject pDataObject
            );
    }

    [ComImport]
    [Guid( "83E07D0D-0C5F-4163-BF1A-60B274051E40" )]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    interface IDragSourceHelper2 {
        [PreserveSig]
        int InitializeFromBitmap(
            ref SHDRAGIMAGE pshdi,
            IDataObject dataObject );

        [PreserveSig]
        int InitializeFromWindow(
            IntPtr hwnd,
            ref POINT ppt,
            IDataObject pDataObject );

        /// <summary>
        /// Sets behavior flags for the helper.
        /// </summary>
        [PreserveSig]
        int SetFlags( UInt32 dwFlags );
    }
}
