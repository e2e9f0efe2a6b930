/*
 * Declares the COM wrapper around a bitmap handle. InitializeBitmap stores an HBITMAP with its
 * alpha type, the Get methods read it back, and Detach releases it to the caller.
 */
using System;
using DevExpress.Dialogs.Core.Base.Structures;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using DevExpress.Dialogs.Core.Base.Enums;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    [ComImport]
    [Guid("091162a4-bc96-411f-aae8-c5122cd03363")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface ISharedBitmap
    {
        /// <summary>
        /// The handle returned here stays owned by the wrapper. After Detach, by contrast, the
        /// caller is responsible for deleting the bitmap.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetSharedBitmap(out IntPtr phbm);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetSize(out SIZE pSize);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetFormat(out WTS_ALPHATYPE pat);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int InitializeBitmap(IntPtr hbm, WTS_ALPHATYPE wtsAT);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Detach(out IntPtr phbm);
    }
}
