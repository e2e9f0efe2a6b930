/*
 * Declares the shell call that renders an item's icon or thumbnail into an HBITMAP at a requested
 * size.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using DevExpress.Dialogs.Core.Base.Structures;
using DevExpress.Dialogs.Core.Base.Enums;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    [ComImport, Guid("bcc18b79-ba16-442f-80c4-8a59c30c463b"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IShellItemImageFactory
    {
        /// <summary>
        /// The caller owns the returned bitmap handle and must delete it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetImage(SIZE size, SIIGBF flags, out IntPtr phbm);
    }
}
