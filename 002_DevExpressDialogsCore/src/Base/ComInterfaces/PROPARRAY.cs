/*
 * Describes a native counted array: cElems elements stored at the unmanaged address pElems.
 */
using System;
using System.Runtime.InteropServices;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces {
    [StructLayoutAttribute(LayoutKind.Sequential)]
    internal struct PROPARRAY {
        internal UInt32 cElems;
        internal IntPtr pElems;
    }
}
